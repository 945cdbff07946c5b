/*
 * Declares the arguments of env:create. The environment name, backing branch and sandbox name are
 * required and are prompted for when unset. The remaining arguments tune the sandbox (license
 * type, data template, history, chatter, sign-in) and the setup run. CreateOptionsValidator
 * enforces the cross-field rules, and CreateCommand passes every value on to the setup process.
 */
using CyneRex.Cli.Arguments.Attributes;
using CyneRex.Tooling.Models;

namespace CyneRex.Cli.Commands.Env.Create
{
    /// <summary>
    ///     Command options for <see cref="CreateCommand" />.
    /// </summary>
    internal class CreateOptions : IStackCommandOptions
    {
        [ScalarArgument(Name = "stack",
            Description = "Name of target stack",
            ValueNotation = "<stackName>")]
        public string? StackName { get; set; }

        [ScalarArgument(new[] { "e" },
            Name = "environment",
            Description = "Name of environment to create",
            ValueNotation = "<environmentName>",
            IsRequired = true,
            PromptWhenUnset = true,
            PromptText = "Enter name of environment to create:")]
        public string EnvironmentName { get; set; } = null!;

        [ScalarArgument(new[] { "k" },
            Description = "Key used to encrypt/decrypt stored credentials",
            ValueNotation = "<key>")]
        public string? EncryptionKey { get; set; }

        [ScalarArgument(new[] { "b" },
            Description = "Name of Git branch to back environment",
            ValueNotation = "<branchName>",
            IsRequired = true,
            PromptWhenUnset = true,
            PromptText = "Enter name of Git branch to back the environment:")]
        public string BranchName { get; set; } = null!;

        /// <summary>
        /// Each entry has the form name or name:value. The property is null when the argument is
        /// absent, and CreateCommand replaces null with an empty sequence before
        /// TagSpecUtility.ParseTagSpecs.
        /// </summary>
        [ListArgument(Name = "tags",
            Description = "Tags to set on environment (omit value to set a tag with no value)",
            ValueNotation = "name[:value]")]
        public IEnumerable<string>? TagSpecs { get; set; }

        /// <summary>
        /// The validator limits this to at most 10 characters and requires a match of
        /// SandboxNameValidationRegex.
        /// </summary>
        [ScalarArgument(new[] { "sb" },
            Description = "Environment sandbox name",
            IsRequired = true,
            ValueNotation = "<sandboxName>",
            PromptWhenUnset = true,
            PromptText = "Enter environment sandbox name:")]
        public string SandboxName { get; set; } = null!;

        /// <summary>
        /// The validator refuses descriptions longer than 1000 characters; null or empty is
        /// allowed.
        /// </summary>
        [ScalarArgument(new[] { "d" },
            Name = "description",
            Description = "Sandbox description",
            ValueNotation = "<text>")]
        public string? SandboxDescription { get; set; }

        /// <summary>
        /// Nullable but defaults to Developer. The validator allows history days and chatter only
        /// with Full, requires a template with Partial, and allows a template only with Partial or
        /// Full.
        /// </summary>
        [ScalarArgument(new[] { "t" },
            Name = "licenseType",
            Description = "Sandbox license type",
            Default = CyneRex.Tooling.Models.SandboxLicenseType.Developer)]
        public SandboxLicenseType? SandboxLicenseType { get; set; }

        /// <summary>
        /// Passed to setup as the source environment to create the sandbox from.
        /// </summary>
        [ScalarArgument(Name = "createFrom",
            Description = "Create from another sandbox environment",
            ValueNotation = "<environmentName>")]
        public string? SourceEnvironmentName { get; set; }

        [ScalarArgument(Name = "apexClass",
            Description = "Run an Apex class after activation",
            ValueNotation = "<className>")]
        public string? SandboxApexClassName { get; set; }

        /// <summary>
        /// Required when the license type is Partial, accepted when it is Full, and refused for any
        /// other license type.
        /// </summary>
        [ScalarArgument(Name = "template",
            Description = "Name of data copy template if license type is 'partial'",
            ValueNotation = "<templateName>")]
        public string? SandboxTemplateName { get; set; }

        /// <summary>
        /// Kept as text and parsed by ToolingParser.TryParseHistoryDays. Text that does not parse
        /// fails validation. A value that parses to anything other than None is accepted only when
        /// the license type is Full.
        /// </summary>
        [ScalarArgument(Name = "history",
            Description = "Maximum age of objects to be copied (days)",
            Default = "none",
            ValueNotation = "allAvailable|none|10|20|30|60|90|120|150|180")]
        public string? SandboxMaxHistoryDays { get; set; }

        [SwitchArgument(Name = "useExistingBranch",
            Description = "Use existing Git branch if one already exists")]
        public bool UseExistingBranchIfAny { get; set; }

        /// <summary>
        /// Turning this on also enables the overwrite confirmation in CreateCommand when a sandbox
        /// with this name already exists.
        /// </summary>
        [SwitchArgument(Name = "useExistingSandbox",
            Description = "Use existing sandbox if one already exists")]
        public bool UseExistingSandboxIfAny { get; set; }

        /// <summary>
        /// Must parse as an absolute URL. CreateCommand turns it into a Uri, or passes null when it
        /// is empty.
        /// </summary>
        [ScalarArgument(new[] { "su" },
            Name = "signInUrl",
            Description = "Use a custom URL to sign in to sandbox",
            ValueNotation = "<url>")]
        public string? SandboxSignInUrl { get; set; }

        [ScalarArgument(new[] { "u" },
            Name = "username",
            Description = "Use a specific username to connect to sandbox",
            ValueNotation = "<username>")]
        public string? SandboxUsername { get; set; }

        /// <summary>
        /// A password without a username is refused by the validator.
        /// </summary>
        [ScalarArgument(new[] { "p" },
            Name = "password",
            Description = "Use a specific password to connect to sandbox",
            ValueNotation = "<password>")]
        public string? SandboxPassword { get; set; }

        /// <summary>
        /// Only accepted together with the Full license type.
        /// </summary>
        [SwitchArgument(Name = "copyChatter",
            Description = "Copy chatter to sandbox")]
        public bool SandboxCopyChatter { get; set; }

        /// <summary>
        /// The validator rejects a path that names an existing file.
        /// </summary>
        [ScalarArgument(Name = "keepDelta",
            Description = "Keep delta deployment archives in directory",
            ValueNotation = "<directoryPath>")]
        public string? DeltaDirectoryPath { get; set; }

        /// <summary>
        /// Negative values fail validation; the value is converted with TimeSpan.FromMinutes.
        /// </summary>
        [ScalarArgument(Name = "waitForLock",
            Description = "Wait specified duration for locked environments to be released; omit to fail immediately",
            ValueNotation = "<minutes>")]
        public int EnvironmentLeaseTimeoutMinutes { get; set; }

        /// <summary>
        /// Returns no names, while the switch options return their target environment.
        /// </summary>
        public IEnumerable<string> EnvironmentNames => Array.Empty<string>();
    }
}
