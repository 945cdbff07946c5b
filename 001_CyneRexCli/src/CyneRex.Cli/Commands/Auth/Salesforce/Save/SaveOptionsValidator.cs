/*
 * Validates auth:salesforce:save options with one cross-field rule: a password given without a
 * username fails. As a result, SaveCommand's clear-or-save choice has a username whenever a
 * password is present.
 */
using Microsoft.Extensions.Options;

namespace CyneRex.Cli.Commands.Auth.Salesforce.Save
{
    internal class SaveOptionsValidator
        : StackCommandOptionsValidatorBase<SaveOptions>
    {
        /// <summary>
        /// Named validations ignore the name and run the single-argument check.
        /// </summary>
        public override ValidateOptionsResult Validate(string name, SaveOptions options)
        {
            return Validate(options);
        }

        protected override ValidateOptionsResult Validate(SaveOptions options)
        {
            if (string.IsNullOrEmpty(options.SfdcUsername) && !string.IsNullOrEmpty(options.SfdcPassword))
            {
                return ValidateOptionsResult.Fail($"{GetPropertyReferenceText(nameof(options.SfdcUsername))} must be set if {GetPropertyReferenceText(nameof(options.SfdcPassword))} is set.");
            }

            return ValidateOptionsResult.Success;
        }
    }
}
