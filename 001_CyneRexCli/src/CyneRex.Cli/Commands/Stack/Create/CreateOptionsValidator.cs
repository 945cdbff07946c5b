/*
 * Validates stack:create options before the command runs. Checks run in order and stop at the
 * first failure: a parsable Git URL, known metadata category IDs, an absolute sign-in URL, a ZIP
 * directory path that is not an existing file, and an encryption key the cryptography service
 * accepts.
 */
using Microsoft.Extensions.Options;
using System;
using System.IO;
using System.Linq;
using CyneRex.Core.Cryptography;
using CyneRex.Git.Models;

namespace CyneRex.Cli.Commands.Stack.Create
{
    internal class CreateOptionsValidator : OptionsValidatorBase<CreateOptions>
    {
        private readonly ICryptographyService mCryptographyService;

        public CreateOptionsValidator(ICryptographyService cryptographyService)
        {
            mCryptographyService = cryptographyService;
        }

        /// <summary>
        /// The options name is ignored; every named instance gets the same checks.
        /// </summary>
        public override ValidateOptionsResult Validate(string name, CreateOptions options)
        {
            return Validate(options);
        }

        protected override ValidateOptionsResult Validate(CreateOptions options)
        {
            if (!GitUrl.TryParseUri(options.GitRepositoryUrl, out var gitRepositoryUri))
            {
                return ValidateOptionsResult.Fail($"\'{options.GitRepositoryUrl}\' is not a valid repository location.");
            }

            if (options.IncludeMetadataCategoryIds != null)
            {
                var validCategoryIds = MetadataCategoryChoice.All.Select(x => x.Id).ToArray();

                // Except uses exact, case-sensitive comparison, so "Apex" would be rejected when
                // the known ID is "apex". It also removes duplicates, so each bad ID is listed
                // only once.
                var invalidCategoryIds = options.IncludeMetadataCategoryIds.Except(validCategoryIds).ToArray();

                if (invalidCategoryIds.Any())
                {
                    return ValidateOptionsResult.Fail($"{string.Join(", ", invalidCategoryIds)} are not valid metadata categories. Valid values are: {string.Join(", ", validCategoryIds)}");
                }
            }

            // An empty value is allowed and means the default login URL; only non-empty values
            // must be absolute URIs.
            if (!string.IsNullOrEmpty(options.ProductionSfdcSignInUrl) && !Uri.TryCreate(options.ProductionSfdcSignInUrl, UriKind.Absolute, out _))
            {
                return ValidateOptionsResult.Fail($"\'{options.ProductionSfdcSignInUrl}\' is not a valid URL for {GetPropertyReferenceText(nameof(options.ProductionSfdcSignInUrl))}.");
            }

            // A path that does not exist yet passes; only an existing file at that path is
            // rejected.
            if (!string.IsNullOrEmpty(options.OriginalZipFilesDirectoryPath) && File.Exists(options.OriginalZipFilesDirectoryPath))
            {
                return ValidateOptionsResult.Fail($"The path \'{options.OriginalZipFilesDirectoryPath}\' exists and is not a directory.");
            }

            if (!string.IsNullOrEmpty(options.EncryptionKey))
            {
                // ValidateKey signals a bad key by throwing, and its message is passed through
                // into the failure text.
                try
                {
                    mCryptographyService.ValidateKey(options.EncryptionKey);
                }
                catch (Exception e)
                {
                    return ValidateOptionsResult.Fail($"Encryption key is invalid: {e.Message}");
                }
            }

            return ValidateOptionsResult.Success;
        }
    }
}
