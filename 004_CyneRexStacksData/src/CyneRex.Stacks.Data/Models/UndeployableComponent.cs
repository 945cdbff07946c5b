/*
 * A stored record of a component that fails to deploy. It holds the component's ID, package, type
 * and name, the commit since which it fails, the latest commit known to be at parity, and its
 * deployment problems. The public constructor passes the latest schema version to the JSON
 * constructor, and nullable checks are turned off for the file.
 */
using CyneRex.Cosmos;
using Newtonsoft.Json;
using System.Collections.Generic;

#nullable disable
namespace CyneRex.Stacks.Data.Models
{
    public class UndeployableComponent : CosmosDocumentBase
    {
        public UndeployableComponent(string componentId, string packageName, string componentType, string componentName, string failingSinceCommitHash, string latestKnownParityCommitHash, IEnumerable<DeploymentProblem> deploymentProblems)
            : this(CosmosSchema.LatestSchemaVersion, componentId, packageName, componentType, componentName, failingSinceCommitHash, latestKnownParityCommitHash, deploymentProblems)
        {
        }

        [JsonConstructor]
        internal UndeployableComponent(int? schemaVersion, string componentId, string packageName, string componentType, string componentName, string failingSinceCommitHash, string latestKnownParityCommitHash, IEnumerable<DeploymentProblem> deploymentProblems)
            : base(schemaVersion, CosmosSchema.LatestSchemaVersion)
        {
            ComponentId = componentId;
            PackageName = packageName;
            ComponentType = componentType;
            ComponentName = componentName;
            FailingSinceCommitHash = failingSinceCommitHash;
            LatestKnownParityCommitHash = latestKnownParityCommitHash;
            // Copies the problems into a new list, so later changes to the caller's sequence don't
            // show here; a null input becomes an empty list.
            DeploymentProblems = new List<DeploymentProblem>(deploymentProblems ?? new List<DeploymentProblem>());
        }

        public string ComponentId { get; }

        public string PackageName { get; }

        public string ComponentType { get; }

        public string ComponentName { get; }

        public string FailingSinceCommitHash { get; }

        /// <summary>
        /// This is the only property that can be set after construction.
        /// </summary>
        public string LatestKnownParityCommitHash { get; set; }

        public IEnumerable<DeploymentProblem> DeploymentProblems { get; }
    }
}
