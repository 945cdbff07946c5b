/*
 * Declares the arguments of sb:refresh and the rules that check them. Unlike sb:create, the
 * license type and history have no defaults, and there is an added rename target plus a switch
 * that turns off auto-activation. SbRefreshOptionsValidator runs its checks in a fixed order and
 * returns the first failure. It checks the new name's length and pattern, then the description
 * length, then the history text, and finally which of history, chatter copying and template the
 * chosen license type allows.
 */
namespace CyneRex.Cli.Commands.Sandbox.SbRefresh;

using CyneRex.Cli.Arguments;
using CyneRex.Cli.Arguments.Attributes;
using Microsoft.Extensions.Options;
using CyneRex.Tooling;
using CyneRex.Tooling.Models;
using SandboxLicenseType = CyneRex.Tooling.Models.SandboxLicenseType;

internal class SbRefreshOptions : IOrgCommandOptions
{
    [Options]
    public OrgOptions Org { get; set; } = default!;

    [ScalarArgument(
        aliases: "n",
        Name = "name",
        Description = "Sandbox name",
        IsRequired = true,
        ValueNotation = "<sandboxName>",
        PromptWhenUnset = true,
        PromptText = "Enter sandbox name:")]
    public string Name { get; set; } = default!;

    [ScalarArgument(
        Name = "renameTo",
        Description = "New sandbox name",
        ValueNotation = "<sandboxName>")]
    public string? RenameTo { get; set; }

    [ScalarArgument(
        aliases: "d",
        Name = "description",
        Description = "Sandbox description",
        ValueNotation = "<text>")]
    public string? Description { get; set; }

    /// <summary>
    /// There is no default here, so null means the license type was not given; the validator treats
    /// null as neither Full nor Partial.
    /// </summary>
    [ScalarArgument(
        aliases: "t",
        Name = "licenseType",
        Description = "Sandbox license type")]
    public SandboxLicenseType? LicenseType { get; set; }

    [ScalarArgument(
        Name = "createFrom",
        Description = "Create from another sandbox",
        ValueNotation = "<sandboxName>")]
    public string? SourceOrgName { get; set; }

    [ScalarArgument(
        Name = "apexClass",
        Description = "Run an Apex class after activation",
        ValueNotation = "<className>")]
    public string? ApexClassName { get; set; }

    [ScalarArgument(
        Name = "template",
        Description = "Name of data copy template if license type is partial",
        ValueNotation = "<templateName>")]
    public string? TemplateName { get; set; }

    [ScalarArgument(
        Name = "history",
        Description = "Maximum age of objects to be copied (days)",
        ValueNotation = "allAvailable|none|10|20|30|60|90|120|150|180")]
    public string? MaxHistoryDays { get; set; }

    [SwitchArgument(
        Name = "noAutoActivate",
        Description = "Don't auto-activate")]
    public bool NoAutoActivate { get; set; }

    [SwitchArgument(
        Name = "copyChatter",
        Description = "Copy chatter to sandbox")]
    public bool CopyChatter { get; set; }

    [SwitchArgument(
        Name = "noWait",
        Description = "Don't wait for completion")]
    public bool NoWait { get; set; }
}

internal class SbRefreshOptionsValidator : OrgCommandOptionsValidatorBase<SbRefreshOptions>
{
    protected override ValidateOptionsResult Validate(SbRefreshOptions options)
    {
        if (options.RenameTo is not null)
        {
            // Only a given rename is checked. An over-long name fails before the pattern is tried,
            // and an empty string is still tested against the pattern.
            if (options.RenameTo.Length > ToolingRules.SandboxNameMaximumLength || !SandboxNameValidationRegex().IsMatch(options.RenameTo))
            {
                return ValidateOptionsResult.Fail(
                    $"{GetPropertyReferenceText(nameof(SbRefreshOptions.RenameTo))} must only contain letters or numbers, and can not exceed {ToolingRules.SandboxNameMaximumLength} characters.");
            }
        }

        // Null or empty descriptions skip the length check.
        if (!string.IsNullOrEmpty(options.Description) && options.Description.Length > ToolingRules.SandboxDescriptionMaximumLength)
        {
            return ValidateOptionsResult.Fail(
                $"{GetPropertyReferenceText(nameof(SbRefreshOptions.Description))} can not exceed {ToolingRules.SandboxDescriptionMaximumLength} characters.");
        }

        // The parsed historyDays is reused by the license checks below.
        if (!ToolingParser.TryParseHistoryDays(options.MaxHistoryDays, out var historyDays))
        {
            return ValidateOptionsResult.Fail(
                $"'{options.MaxHistoryDays}' is not a valid value for {GetPropertyReferenceText(nameof(SbRefreshOptions.MaxHistoryDays))}.");
        }

        var licenseType = options.LicenseType;

        // Any history other than SandboxHistoryDays.None needs Full. For example, Developer with a
        // history parsed as 30 days fails, while an unset history (null) passes; a null
        // licenseType also counts as not Full.
        if (licenseType != SandboxLicenseType.Full && historyDays.HasValue &&
            historyDays != SandboxHistoryDays.None)
        {
            return ValidateOptionsResult.Fail(
                $"{GetPropertyReferenceText(nameof(SbRefreshOptions.MaxHistoryDays))} can only be set if {GetPropertyReferenceText(nameof(SbRefreshOptions.LicenseType))} is '{SandboxLicenseType.Full}'.");
        }

        // Copying chatter likewise needs Full, so with no license type given the switch fails.
        if (licenseType != SandboxLicenseType.Full && options.CopyChatter)
        {
            return ValidateOptionsResult.Fail(
                $"{GetPropertyReferenceText(nameof(SbRefreshOptions.CopyChatter))} can only be used if {GetPropertyReferenceText(nameof(SbRefreshOptions.LicenseType))} is '{SandboxLicenseType.Full}'.");
        }

        // Partial demands a template, whereas Full allows one but does not demand it.
        if (licenseType == SandboxLicenseType.Partial && string.IsNullOrEmpty(options.TemplateName))
        {
            return ValidateOptionsResult.Fail(
                $"{GetPropertyReferenceText(nameof(SbRefreshOptions.TemplateName))} must be set if {GetPropertyReferenceText(nameof(SbRefreshOptions.LicenseType))} is '{SandboxLicenseType.Partial}'.");
        }

        // A template with any other license type fails, including a null license type, so giving a
        // template without a license type fails.
        if (licenseType != SandboxLicenseType.Partial && licenseType != SandboxLicenseType.Full &&
            !string.IsNullOrEmpty(options.TemplateName))
        {
            return ValidateOptionsResult.Fail(
                $"{GetPropertyReferenceText(nameof(SbRefreshOptions.TemplateName))} can only be set if {GetPropertyReferenceText(nameof(SbRefreshOptions.LicenseType))} is '{SandboxLicenseType.Partial}' or '{SandboxLicenseType.Full}'.");
        }

        return ValidateOptionsResult.Success;
    }
}
