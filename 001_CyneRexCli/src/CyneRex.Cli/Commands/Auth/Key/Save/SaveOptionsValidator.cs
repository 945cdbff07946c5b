/*
 * Checks auth:key:save options by passing a non-empty encryption key to the cryptography service.
 * Any exception the service throws becomes a validation failure whose text carries the exception
 * message.
 */
using Microsoft.Extensions.Options;
using CyneRex.Core.Cryptography;
using CyneRex.Stacks.Data;
using System;

namespace CyneRex.Cli.Commands.Auth.Key.Save
{
    internal class SaveOptionsValidator
        : StackCommandOptionsValidatorBase<SaveOptions>
    {
        private readonly ICryptographyService mCryptographyService;

        public SaveOptionsValidator(ICryptographyService cryptographyService)
        {
            mCryptographyService = cryptographyService;
        }

        /// <summary>
        /// Every named validation goes straight to the single-argument check, whatever the name.
        /// </summary>
        public override ValidateOptionsResult Validate(string name, SaveOptions options)
        {
            return Validate(options);
        }

        protected override ValidateOptionsResult Validate(SaveOptions options)
        {
            // Empty keys skip the check because they mean the saved key is to be cleared.
            if (!string.IsNullOrEmpty(options.EncryptionKey))
            {
                try
                {
                    mCryptographyService.ValidateKey(options.EncryptionKey);
                }
                catch (Exception exception)
                {
                    return ValidateOptionsResult.Fail($"Encryption key is invalid: {exception.Message}");
                }
            }
            return ValidateOptionsResult.Success;
        }
    }
}
