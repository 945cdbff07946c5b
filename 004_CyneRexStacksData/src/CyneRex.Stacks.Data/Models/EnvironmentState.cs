/*
 * Per-environment state document listing components that could not be deployed, each with its own
 * last known parity commit. Its Cosmos id is the environment Id, so there is one state document
 * per environment within a subscription partition.
 */
using CyneRex.Cosmos;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

#nullable disable
namespace CyneRex.Stacks.Data.Models
{
    public class EnvironmentState : CosmosDocumentBase
    {
        public EnvironmentState(Guid environmentId, Guid subscriptionId)
            : this(environmentId, subscriptionId, CosmosSchema.LatestSchemaVersion, null)
        {
        }

        [JsonConstructor]
        internal EnvironmentState(Guid environmentId, Guid subscriptionId, int? schemaVersion, IEnumerable<UndeployableComponent> undeployableComponents)
            : base(schemaVersion, CosmosSchema.LatestSchemaVersion)
        {
            EnvironmentId = environmentId;
            SubscriptionId = subscriptionId;
            // A null list, as passed by the public constructor, becomes an empty one.
            UndeployableComponents = new(undeployableComponents ?? Array.Empty<UndeployableComponent>());
        }

        // Cosmos doesn't deserialize this when lowercase for some reason
        [JsonProperty("id")]
        public Guid EnvironmentId { get; }

        public Guid SubscriptionId { get; }

        public List<UndeployableComponent> UndeployableComponents { get; }

        /// <summary>
        /// Matches package, type and name by exact case-sensitive equality and takes the first hit.
        /// For example, an undeployable entry ("pkg", "ApexClass", "Foo") returns its own hash,
        /// while a lookup for ("pkg", "ApexClass", "foo") falls back to environmentParityHash.
        /// </summary>
        public string GetLatestKnownParityCommitHashForComponent(string packageName, string componentType, string componentName, string environmentParityHash)
        {
            var uc = UndeployableComponents.FirstOrDefault(uc => uc.PackageName == packageName
                                                              && uc.ComponentType == componentType
                                                              && uc.ComponentName == componentName);

            if (uc != null)
                return uc.LatestKnownParityCommitHash;

            return environmentParityHash;
        }
    }
}
