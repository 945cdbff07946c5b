/*
 * Git repository connection and layout settings embedded in a Stack. The parameterless constructor
 * uses the latest schema version, and the JSON constructor keeps the stored version.
 */
using CyneRex.Cosmos;
using Newtonsoft.Json;
using System;

namespace CyneRex.Stacks.Data.Models
{
    public class GitSettings : CosmosDocumentBase
    {
        public GitSettings() : this(CosmosSchema.LatestSchemaVersion)
        {
        }

        [JsonConstructor]
        internal GitSettings(int? schemaVersion) : base(schemaVersion, CosmosSchema.LatestSchemaVersion)
        {
        }

        public Uri RepositoryUrl { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string MetadataDirectoryRelativePath { get; set; }
        public bool EnsureMetadataIsPortable { get; set; }
    }
}
