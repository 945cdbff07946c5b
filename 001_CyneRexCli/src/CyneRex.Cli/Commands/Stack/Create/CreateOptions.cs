/*
 * Holds the stack:create arguments. Each attribute supplies the argument's name, short alias, help
 * text and, where set, a default, whether it is required, and the prompt shown when it is left
 * unset.
 */
using System.Collections.Generic;
using CyneRex.Cli.Arguments.Attributes;
using SaveCredentialsLocation = CyneRex.Cli.Commands.Auth.Location;

namespace CyneRex.Cli.Commands.Stack.Create
{
    internal class CreateOptions
    {
        /// <summary>
        /// Defaults to "Main" and is used later to read the newly created stack back from the
        /// repository.
        /// </summary>
        [ScalarArgument(new[] { "n" },
            Name = "name",
            ValueNotation = "<stackName>",
            Description = "Name of stack to create",
            IsRequired = true,
            Default = "Main",
            PromptWhenUnset = true,
            PromptText = "Enter name of stack to create:")]
        public string StackName { get; set; } = null!;




        /// <summary>
        /// Must parse as a Git URL; both the validator and the command reject anything else.
        /// </summary>
        [ScalarArgument(new[] { "r" },
            Name = "gitRepoUrl",
            ValueNotation = "<url>",
            Description = "URL of remote Git repository",
            IsRequired = true,
            PromptWhenUnset = true,
            PromptText = "Enter URL of remote Git repository:")]
        public string GitRepositoryUrl { get; set; } = null!;




        /// <summary>
        /// When omitted, the categories are chosen interactively, or none are included if the
        /// console cannot prompt. Each ID must exactly match a known category ID.
        /// </summary>
        [ListArgument(new[] { "i" },
            Name = "include",
            ValueNotation = "<category>",
            Description = "Which categories of metadata types to include when flowing changes (omit to select types interactively)")]
        public IEnumerable<string>? IncludeMetadataCategoryIds { get; set; }




        /// <summary>
        /// Relative to the repository root.
        /// </summary>
        [ScalarArgument(new[] { "a" },
            Name = "archivePath",
            Description = "Relative path to subdirectory containing metadata archive",
            ValueNotation = "<relativePath>")]
        public string? RelativeMetadataArchivePath { get; set; } = null!;




        /// <summary>
        /// The second alias, with its leading dash, allows the long spelling
        /// --productionEnvironmentName alongside -e.
        /// </summary>
        [ScalarArgument(new[] { "e", "-productionEnvironmentName" },
            Name = "environmentName",
            Description = "Name to use for production environment",
            ValueNotation = "<environmentName>",
            Default = "Production",
            PromptWhenUnset = true,
            PromptText = "Enter name for production environment:")]
        public string? ProductionEnvironmentName { get; set; } = null!;

        [ScalarArgument(new[] { "b" },
            Name = "gitBranch",
            Description = "Name of Git branch to back production environment",
            ValueNotation = "<branchName>",
            Default = "main",
            PromptWhenUnset = true,
            PromptText = "Enter name of Git branch to back the production environment:")]
        public string? ProductionGitBranchName { get; set; } = null!;

        /// <summary>
        /// Must be an absolute URL when given. When it is empty, licensing sign-in falls back to
        /// the public Salesforce login URL.
        /// </summary>
        [ScalarArgument(new[] { "su" },
            Name = "signInUrl",
            Description = "Use a custom URL to sign in to production Salesforce org",
            ValueNotation = "<url>")]
        public string? ProductionSfdcSignInUrl { get; set; } = null!;

        /// <summary>
        /// Also offered as the default username when credentials are saved interactively.
        /// </summary>
        [ScalarArgument(new[] { "u" },
            Name = "username",
            IsRequired = true,
            Description = "Username used to connect to production Salesforce org",
            ValueNotation = "<username>",
            PromptWhenUnset = true,
            PromptText = "Enter Salesforce production org username:")]
        public string? ProductionSfdcUsername { get; set; }


        /// <summary>
        /// Left empty, sign-in falls back to the interactive browser flow; the saved credentials
        /// then also carry no password.
        /// </summary>
        [ScalarArgument(new[] { "p" },
            Name = "password",
            Description = "Password used to connect to production Salesforce org; omit to use interactive browser sign-in",
            ValueNotation = "<password>")]
        public string? ProductionSfdcPassword { get; set; } = null!;

        /// <summary>
        /// Each entry is "name" or "name:value" and is parsed into tags for the production
        /// environment.
        /// </summary>
        [ListArgument(Name = "environmentTags",
            Description = "Tags to set on production environment (omit value to set a tag with no value)",
            ValueNotation = "name[:value]")]
        public IEnumerable<string>? ProductionTagSpecs { get; set; }




        [SwitchArgument(Name = "ensurePortable",
            Description =
                "Lower version control optimization to ensure metadata in Git repository is compatible with other tools")]
        public bool EnsureMetadataIsPortable { get; set; }




        /// <summary>
        /// Supplying any non-empty path turns on keeping the original ZIP files; the validator
        /// rejects a path that is an existing file.
        /// </summary>
        [ScalarArgument(Name = "keepZipFiles",
            Description = "Keep original retrieved ZIP files in directory",
            ValueNotation = "<directoryPath>")]
        public string? OriginalZipFilesDirectoryPath { get; set; }




        /// <summary>
        /// Any value here saves credentials without asking first. When it is unset, the user may
        /// still be asked, and the storage location defaults to local.
        /// </summary>
        [ScalarArgument(Name = "saveCredentials",
            Description = "Save Salesforce credentials in the specified physical location")]
        public SaveCredentialsLocation? SaveCredentials { get; set; }

        /// <summary>
        /// When unset, this is filled in when credentials are saved. It is also read earlier, when
        /// storing the encryption key, where null means stack-wide.
        /// </summary>
        [ScalarArgument(Description = "Scope to save Salesforce credentials for")]
        public CredentialsScope? CredentialsScope { get; set; }


        /// <summary>
        /// When empty, a new key is generated; otherwise the validator checks it with the
        /// cryptography service.
        /// </summary>
        [ScalarArgument(new[] { "k" },
            Description = "Key used to encrypt saved credentials",
            ValueNotation = "<key>")]
        public string? EncryptionKey { get; set; }
    }
}
