/*
 * Describes each command as registration data: its name, help text, and delegates that register
 * its arguments and services. It also carries flags for stack-based handling, EULA acceptance,
 * licence validation and visibility, plus the licence features the command needs. The static All
 * array gathers the static Info instance of every listed command into one registry.
 */
using System;
using System.Collections.Generic;
using CyneRex.Cli.Arguments;
using CyneRex.Cli.Commands.Auth.Git.CredentialHelper;
using CyneRex.Cli.Commands.Env.Branch.Switch;
using CyneRex.Cli.Commands.Env.FlowIn;
using CyneRex.Cli.Commands.Env.FlowMerge;
using CyneRex.Cli.Commands.Env.FlowOut;
using CyneRex.Cli.Commands.Env.Rollback;
using CyneRex.Cli.Commands.Env.Tags.Delete;
using CyneRex.Cli.Commands.Env.Tags.Get;
using CyneRex.Cli.Commands.Env.Tags.Set;
using CyneRex.Cli.Commands.Env.Unlock;
using CyneRex.Cli.Commands.Metadata.Apply;
using CyneRex.Cli.Commands.Metadata.Deploy;
using CyneRex.Cli.Commands.Metadata.Describe;
using CyneRex.Cli.Commands.Metadata.Diff;
using CyneRex.Cli.Commands.Metadata.GitCommit;
using CyneRex.Cli.Commands.Metadata.Manifests;
using CyneRex.Cli.Commands.Metadata.Prune;
using CyneRex.Cli.Commands.Metadata.Retrieve;
using CyneRex.Cli.Commands.Metadata.Stats;
using CyneRex.Cli.Commands.Sandbox.SbCreate;
using CyneRex.Cli.Commands.Sandbox.SbDelete;
using CyneRex.Cli.Commands.Sandbox.SbList;
using CyneRex.Cli.Commands.Sandbox.SbRefresh;
using CyneRex.Cli.Commands.Stack.SetDefault;
using CyneRex.Licensing;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace CyneRex.Cli.Commands
{
    internal class CommandInfo
    {
        /// <summary>
        /// Defaults: not stack based, EULA and licence validation required, and not hidden. A null
        /// feature list becomes an empty array, so RequiredLicenseFeatures can be enumerated
        /// without a null check.
        /// </summary>
        public CommandInfo(string name, string description, Action<ArgumentSpecification> registerArguments, Action<IServiceCollection, IConfiguration> registerServices, bool isStackBasedCommand = false, bool requiresEulaAcceptance = true, bool requiresLicenseValidation = true, bool isHidden = false, IEnumerable<LicenseFeature> requiredLicenseFeatures = null) {
            Name = name;
            Description = description;
            RegisterArguments = registerArguments;
            RegisterServices = registerServices;
            IsStackBasedCommand = isStackBasedCommand;
            RequiresEulaAcceptance = requiresEulaAcceptance;
            RequiresLicenseValidation = requiresLicenseValidation;
            IsHidden = isHidden;
            RequiredLicenseFeatures = requiredLicenseFeatures ?? System.Array.Empty<LicenseFeature>();
        }

        public string Name { get; }
        public string Description { get; }
        /// <summary>
        /// Receives the argument specification; for example, SetDefaultCommand and TestCommand each
        /// pass a lambda that calls AddOptions with their own options type.
        /// </summary>
        public Action<ArgumentSpecification> RegisterArguments { get; }
        /// <summary>
        /// Receives the service collection and configuration; both commands shown here pass an
        /// empty lambda.
        /// </summary>
        public Action<IServiceCollection, IConfiguration> RegisterServices { get; }
        /// <summary>
        /// SetDefaultCommand sets this to true, while TestCommand keeps the default of false.
        /// </summary>
        public bool IsStackBasedCommand { get; }
        public bool RequiresEulaAcceptance { get; }
        public bool RequiresLicenseValidation { get; }
        public bool IsHidden { get; }
        /// <summary>
        /// Never null after construction; TestCommand supplies two entries.
        /// </summary>
        public IEnumerable<LicenseFeature> RequiredLicenseFeatures { get; }

        /// <summary>
        /// Reading each Info field runs that command class's static initializer, so each entry is a
        /// fully built CommandInfo. Entries stay in the order written. Several command classes
        /// share a short name, such as CreateCommand, ListCommand, DeleteCommand, SaveCommand,
        /// TestCommand and NormalizeCommand. Those entries are qualified by namespace segments so
        /// that each one points at a distinct class.
        /// </summary>
        internal static CommandInfo[] All = {
            RetrieveCommand.Info,

            ApplyCommand.Info,

            GitCommitCommand.Info,

            DiffCommand.Info,

            DeployCommand.Info,

            DescribeCommand.Info,

            Tooling.Test.TestCommand.Info,

            PruneCommand.Info,

            Metadata.Normalize.NormalizeCommand.Info,

            ManifestsCommand.Info,

            SbCreateCommand.Info,

            SbListCommand.Info,

            SbRefreshCommand.Info,

            SbDeleteCommand.Info,

            StatsCommand.Info,

            Stack.Create.CreateCommand.Info,

            Stack.List.ListCommand.Info,

            Stack.Delete.DeleteCommand.Info,

            SetDefaultCommand.Info,

            Auth.Key.Create.CreateCommand.Info,

            Auth.Key.Save.SaveCommand.Info,

            Auth.Salesforce.Save.SaveCommand.Info,

            CredentialHelperCommand.Info,

            Auth.Git.Save.SaveCommand.Info,

            Env.Branch.List.ListCommand.Info,

            SwitchCommand.Info,

            Env.Create.CreateCommand.Info,

            Env.Delete.DeleteCommand.Info,

            UnlockCommand.Info,

            Env.List.ListCommand.Info,

            TagsSetCommand.Info,

            TagsGetCommand.Info,

            TagsDeleteCommand.Info,

            RollbackCommand.Info,

            Env.Snapshot.Delete.DeleteCommand.Info,

            Env.Snapshot.List.ListCommand.Info,

            Env.Test.TestCommand.Info,

            Env.Normalize.NormalizeCommand.Info,

            FlowInCommand.Info,

            FlowOutCommand.Info,

            FlowMergeCommand.Info
        };
    }
}
