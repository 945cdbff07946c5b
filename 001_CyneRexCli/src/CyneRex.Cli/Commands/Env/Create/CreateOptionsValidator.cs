using Microsoft.Extensions.Options;
using CyneRex.Tooling.Models;
using System;

namespace CyneRex.Cli.Commands.Env.Create
{
    /// <summary>
    ///     Provides validation for a <see cref="CreateOptions" /> object.
    /// </summary>
    internal class CreateOptionsValidator : StackCommandOptionsValidatorBase<CreateOptions>
    {
        /// <inheritdoc />
        protected override ValidateOptionsResult Validate(CreateOptions options)
        {
            // Validate the structure of the supplied URL
            if (string.IsNullOrEmpty(options.SandboxSignInUrl) == false && Uri.TryCreate(options.SandboxSignInUrl, UriKind.Absolute, out _) is false)
            {
                return ValidateOptionsResult.Fail($"'{options.SandboxSignInUrl}' is not a valid URL for {GetPropertyReferenceText(nameof(CreateOptions.SandboxSignInUrl))}.");
            }

            // If password is set, we require username to be set
            if (string.IsNullOrEmpty(options.SandboxUsername) && string.IsNullOrEmpty(options.SandboxPassword) is false)
            {
                return ValidateOptionsResult.Fail($"{GetPropertyReferenceText(nameof(CreateOptions.SandboxUsername))} must be set if" +
                    $" {GetPropertyReferenceText(nameof(CreateOptions.SandboxPassword))} is set.");
            }

            // Ensure sandbox name is not too long and only contains alphanum.
            if (options.SandboxName.Length > 10 || SandboxNameValidationRegex().IsMatch(options.SandboxName) is false)
            {
                return ValidateOptionsResult.Fail($"{GetPropertyReferenceText(nameof(CreateOptions.SandboxName))} must only contain letters or numbers, and can not exceed {10} characters.");
            }

            // Ensure sandbox description is not too long
            if (string.IsNullOrEmpty(options.SandboxDescription) == false && options.SandboxDescription.Length > 1000)
            {
                return ValidateOptionsResult.Fail($"{GetPropertyReferenceText(nameof(CreateOptions.SandboxDescription))} can not exceed {1000} characters.");
            }

            // Verify sandbox history days value is valid
            if (ToolingParser.TryParseHistoryDays(options.SandboxMaxHistoryDays, out var sandboxHistoryDays) is false)
            {
                return ValidateOptionsResult.Fail($"'{options.SandboxMaxHistoryDays}' is not a valid value for {GetPropertyReferenceText(nameof(CreateOptions.SandboxMaxHistoryDays))}.");
            }

            // Verify sandbox history days was set when it is not needed/supported (unless default)
            if (options.SandboxLicenseType is not SandboxLicenseType.Full && sandboxHistoryDays is not SandboxHistoryDays.None)
            {
                return ValidateOptionsResult.Fail($"{GetPropertyReferenceText(nameof(CreateOptions.SandboxMaxHistoryDays))} can only be set if" +
                    $" {GetPropertyReferenceText(nameof(CreateOptions.SandboxLicenseType))} is '{SandboxLicenseType.Full}'.");
            }

            // Verify sandbox copy chatter was set when it is not needed/supported (unless default)
            if (options.SandboxLicenseType is not SandboxLicenseType.Full && options.SandboxCopyChatter)
            {
                return ValidateOptionsResult.Fail($"{GetPropertyReferenceText(nameof(CreateOptions.SandboxCopyChatter))} can only be used if" +
                    $" {GetPropertyReferenceText(nameof(CreateOptions.SandboxLicenseType))} is '{SandboxLicenseType.Full}'.");
            }

            // Verify sandbox template name was set when it is required
            if (options.SandboxLicenseType is SandboxLicenseType.Partial && string.IsNullOrEmpty(options.SandboxTemplateName))
            {
                return ValidateOptionsResult.Fail($"{GetPropertyReferenceText(nameof(CreateOptions.SandboxTemplateName))} must be set if" +
                    $" {GetPropertyReferenceText(nameof(CreateOptions.SandboxLicenseType))} is '{SandboxLicenseType.Partial}'.");
            }

            // Verify sandbox template name wasn't set when it is not needed/supported
            if (options.SandboxLicenseType is not (SandboxLicenseType.Partial or SandboxLicenseType.Full) && string.IsNullOrEmpty(options.SandboxTemplateName) is false)
            {
                return ValidateOptionsResult.Fail($"{GetPropertyReferenceText(nameof(CreateOptions.SandboxTemplateName))} can only be set if" +
                    $" {GetPropertyReferenceText(nameof(CreateOptions.SandboxLicenseType))} is '{SandboxLicenseType.Partial}' or '{SandboxLicenseType.Full}'.");
            }

            // Only an existing file at the path is rejected. A missing path or an existing
            // directory passes.
            if (string.IsNullOrEmpty(options.DeltaDirectoryPath) == false && File.Exists(options.DeltaDirectoryPath))
            {
                return ValidateOptionsResult.Fail($"The path '{options.DeltaDirectoryPath}' exists and is not a directory.");
            }

            // Zero passes and means failing immediately on a locked environment.
            if (options.EnvironmentLeaseTimeoutMinutes < 0)
            {
                return ValidateOptionsResult.Fail($"The value for {GetPropertyReferenceText(nameof(CreateOptions.EnvironmentLeaseTimeoutMinutes))}" +
                    " must not be a negative duration.");
            }

            return ValidateOptionsResult.Success;
        }
    }
}
