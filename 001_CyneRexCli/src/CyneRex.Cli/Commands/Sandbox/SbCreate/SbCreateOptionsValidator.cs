/*
 * Validates sandbox creation options as a chain of rules and returns only the first failure. The
 * rules cover name and description length, the rule that a license type is needed when no source
 * org is given, and parsing of history days. Others restrict history days and Chatter copying to
 * Full licenses and template names to Partial or Full licenses.
 */
using Microsoft.Extensions.Options;
using CyneRex.Tooling.Models;

namespace CyneRex.Cli.Commands.Sandbox.SbCreate;

internal class SbCreateOptionsValidator : OrgCommandOptionsValidatorBase<SbCreateOptions>
{
    private const int MaxNameLength = 10;
    private const int MaxDescriptionLength = 1000;

    protected override ValidateOptionsResult Validate(SbCreateOptions options)
    {
        // Length is checked before the regex, and either failure gives the same message. An
        // 11-character alphanumeric name fails on length alone.
        if(options.Name.Length > MaxNameLength || !SandboxNameValidationRegex().IsMatch(options.Name))
        {
            return ValidateOptionsResult.Fail($"{GetPropertyReferenceText(nameof(SbCreateOptions.Name))} must only contain letters or numbers, and can not exceed {MaxNameLength} characters.");
        }
        // An empty or null description is never checked against the 1000-character limit.
        if(!string.IsNullOrEmpty(options.Description) && options.Description.Length > MaxDescriptionLength)
        {
            return ValidateOptionsResult.Fail($"{GetPropertyReferenceText(nameof(SbCreateOptions.Description))} can not exceed {MaxDescriptionLength} characters.");
        }
        // A license type is required only when no source org name is given. With a source org,
        // LicenseType may stay null.
        if(string.IsNullOrEmpty(options.SourceOrgName) && !options.LicenseType.HasValue)
        {
            return ValidateOptionsResult.Fail($"{GetPropertyReferenceText(nameof(SbCreateOptions.LicenseType))} must be set if no value for {GetPropertyReferenceText(nameof(SbCreateOptions.SourceOrgName))} has been supplied.");
        }
        // Parsing failure ends validation here. On success, the parsed value drives the next rule.
        if(!ToolingParser.TryParseHistoryDays(options.MaxHistoryDays, out var maxHistoryDays))
        {
            return ValidateOptionsResult.Fail($"'{options.MaxHistoryDays}' is not a valid value for {GetPropertyReferenceText(nameof(SbCreateOptions.MaxHistoryDays))}.");
        }
        // A null license type also counts as not Full. So without Full, history days must parse to
        // None, and copying Chatter is rejected too.
        if(options.LicenseType != SandboxLicenseType.Full && maxHistoryDays != SandboxHistoryDays.None)
        {
            return ValidateOptionsResult.Fail($"{GetPropertyReferenceText(nameof(SbCreateOptions.MaxHistoryDays))} can only be set if {GetPropertyReferenceText(nameof(SbCreateOptions.LicenseType))} is '{SandboxLicenseType.Full}'.");
        }
        if(options.LicenseType != SandboxLicenseType.Full && options.CopyChatter)
        {
            return ValidateOptionsResult.Fail($"{GetPropertyReferenceText(nameof(SbCreateOptions.CopyChatter))} can only be used if {GetPropertyReferenceText(nameof(SbCreateOptions.LicenseType))} is '{SandboxLicenseType.Full}'.");
        }
        // Partial licenses require a template name.
        if(options.LicenseType == SandboxLicenseType.Partial && string.IsNullOrEmpty(options.TemplateName))
        {
            return ValidateOptionsResult.Fail($"{GetPropertyReferenceText(nameof(SbCreateOptions.TemplateName))} must be set if {GetPropertyReferenceText(nameof(SbCreateOptions.LicenseType))} is '{SandboxLicenseType.Partial}'.");
        }
        // A template name is allowed only for Partial or Full. For any other type, including null,
        // setting one fails.
        if(options.LicenseType != SandboxLicenseType.Partial && options.LicenseType != SandboxLicenseType.Full && !string.IsNullOrEmpty(options.TemplateName))
        {
            return ValidateOptionsResult.Fail($"{GetPropertyReferenceText(nameof(SbCreateOptions.TemplateName))} can only be set if {GetPropertyReferenceText(nameof(SbCreateOptions.LicenseType))} is '{SandboxLicenseType.Partial}' or '{SandboxLicenseType.Full}'.");
        }
        return ValidateOptionsResult.Success;
    }
}
