/*
 * One target org in a stack, with its Git branch, org sign-in details, lock flag and the last
 * commit, revision and include-spec hash known to be in parity with it. New environments get a
 * fresh Id and an empty tag set. RollbackTo copies the tracking state back from another copy of
 * the same environment, and two helpers render a display name and a log description.
 */
using CyneRex.Cosmos;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

#nullable disable
namespace CyneRex.Stacks.Data.Models
{
    public class Environment : CosmosDocumentBase
    {
        public Environment(string name, string gitBranchName, string sfdcSandboxName)
            : this(Guid.NewGuid(), CosmosSchema.LatestSchemaVersion, name, gitBranchName, sfdcSandboxName, null)
        {
        }

        [JsonConstructor]
        private Environment(Guid id, int? schemaVersion, string name, string gitBranchName, string sfdcSandboxName, IDictionary<string, string> tags)
            : base(schemaVersion, CosmosSchema.LatestSchemaVersion)
        {
            Id = id;
            Name = name;
            GitBranchName = gitBranchName;
            SfdcSandboxName = sfdcSandboxName;
            // Tags are copied into a case-insensitive dictionary, so "Env" and "env" are one key.
            // A null set becomes empty, and stored tags that differ only in case make the copy
            // throw ArgumentException.
            Tags = new Dictionary<string, string>(tags ?? new Dictionary<string, string>(), StringComparer.OrdinalIgnoreCase);
        }

        public Guid Id { get; }

        public string Name { get; }

        public string GitBranchName { get; set; }

        // If null, this is a production environment. Otherwise, this is a sandbox.
        public string SfdcSandboxName { get; }

        public Uri SfdcSignInUrl { get; set; }

        public string SfdcUsername { get; set; }

        public string SfdcPassword { get; set; }

        public bool IsLocked { get; set; }

        public string LatestKnownParityCommitHash { get; set; }

        public ulong? LatestKnownParityRevisionNumber { get; set; }
        
        /// <summary>
        /// A composite hash of .cynerexinclude and .cynerexexclude.
        /// </summary>
        public string LatestKnownParityIncludeSpecsHash { get; set; }

        public string LatestExternalDeploymentIdOnLastFullRetrieve { get; set; }

        public DateTime? LatestExternalDeploymentCheckedUtc { get; set; }

        /// <summary>
        /// Note: this overwrites the environment's current parity commit hash and related state!
        /// </summary>
        public void RollbackTo(Environment targetEnvironment)
        {
            // Only another copy of this same environment, matched by Id, may be rolled back to.
            if (Id != targetEnvironment.Id)
                throw new InvalidOperationException($"Cannot roll back environment '{Name}' (ID: '{Id}') because the target environment has a different ID ('{targetEnvironment.Id}').");

            // Name, sandbox name, sign-in URL, username, password and IsLocked are not copied and
            // keep their current values.
            GitBranchName = targetEnvironment.GitBranchName;
            LatestKnownParityCommitHash = targetEnvironment.LatestKnownParityCommitHash;
            LatestKnownParityRevisionNumber = targetEnvironment.LatestKnownParityRevisionNumber;
            LatestKnownParityIncludeSpecsHash = targetEnvironment.LatestKnownParityIncludeSpecsHash;
            LatestExternalDeploymentIdOnLastFullRetrieve = targetEnvironment.LatestExternalDeploymentIdOnLastFullRetrieve;
            LatestExternalDeploymentCheckedUtc = targetEnvironment.LatestExternalDeploymentCheckedUtc;
            Tags = targetEnvironment.Tags;
        }

        public IDictionary<string, string> Tags { get; private set; }

        public bool IsSfdcSandbox() => SfdcSandboxName != null;

        /// <summary>
        /// For a sandbox name "uat" this gives "uat (sandbox)", and a null sandbox name gives
        /// "production".
        /// </summary>
        public string GetSfdcOrgDisplayName()
            => SfdcSandboxName == null
                    ? "production"
                    : $"{SfdcSandboxName} (sandbox)";

        /// <summary>
        /// Produces single-line JSON of identifying fields only; username, password, tags and the
        /// deployment-check fields are left out.
        /// </summary>
        public string GetLoggableDescription()
            => JsonConvert.SerializeObject(new
            {
                Name,
                Id,
                GitBranchName,
                SfdcSandboxName,
                SfdcSignInUrl,
                IsLocked,
                LatestKnownParityCommitHash
            }, Formatting.None);
    }
}
