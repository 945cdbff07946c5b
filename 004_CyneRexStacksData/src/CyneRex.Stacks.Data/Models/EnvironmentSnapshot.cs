/*
 * Snapshot document in the EnvironmentSnapshots container. It holds a copy of an environment and
 * its state at a given head commit, with a title and a deletion flag. The public constructor
 * assigns a fresh Id and clears IsDeleted, but it leaves Number at 0 and CreatedUtc at
 * default(DateTime). The JSON constructor restores every value from the stored document.
 */
using CyneRex.Cosmos;
using System;

#nullable disable
namespace CyneRex.Stacks.Data.Models
{
    public class EnvironmentSnapshot : CosmosDocumentBase
    {
        /// <summary>
        /// Both version arguments are the latest schema version, so a newly built snapshot is
        /// always current.
        /// </summary>
        public EnvironmentSnapshot(Guid environmentId, Guid subscriptionId, string title, string environmentHeadCommitHash, Environment environment, EnvironmentState environmentState)
            :base(CosmosSchema.LatestSchemaVersion, CosmosSchema.LatestSchemaVersion)
        {
            Id = Guid.NewGuid();
            EnvironmentId = environmentId;
            SubscriptionId = subscriptionId;
            Title = title;
            EnvironmentHeadCommitHash = environmentHeadCommitHash;
            Environment = environment;
            EnvironmentState = environmentState;
            IsDeleted = false;
        }

        [Newtonsoft.Json.JsonConstructor]
        internal EnvironmentSnapshot(Guid id, Guid environmentId, Guid subscriptionId, int? schemaVersion, DateTime createdUtc, ulong number, string title, string environmentHeadCommitHash, Environment environment, EnvironmentState environmentState, bool isDeleted)
            : base(schemaVersion, CosmosSchema.LatestSchemaVersion)
        {
            Id = id;
            EnvironmentId = environmentId;
            SubscriptionId = subscriptionId;
            CreatedUtc = createdUtc;
            Number = number;
            Title = title;
            EnvironmentHeadCommitHash = environmentHeadCommitHash;
            Environment = environment;
            EnvironmentState = environmentState;
            IsDeleted = isDeleted;
        }

        // Cosmos doesn't deserialize this when lowercase for some reason
        [Newtonsoft.Json.JsonProperty("id")]
        public Guid Id { get; }
        public Guid EnvironmentId { get; }
        public Guid SubscriptionId { get; }
        public DateTime CreatedUtc { get; }
        /// <summary>
        /// Together with EnvironmentId this forms the container's unique key, so two snapshots of
        /// one environment in a subscription cannot share a number.
        /// </summary>
        public ulong Number { get; }
        public string Title { get; }
        public string EnvironmentHeadCommitHash { get; }
        public Environment Environment { get; }
        public EnvironmentState EnvironmentState { get; }
        /// <summary>
        /// This is the only property that can change after construction.
        /// </summary>
        public bool IsDeleted { get; set; }
    }
}
