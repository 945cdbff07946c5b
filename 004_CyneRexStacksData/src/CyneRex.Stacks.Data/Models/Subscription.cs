/*
 * A stored subscription document holding a licence ID. The JSON constructor receives the stored
 * schema version, yet the base class records the latest one.
 */
using CyneRex.Cosmos;
using Newtonsoft.Json;
using System;

namespace CyneRex.Stacks.Data.Models
{
    public class Subscription : CosmosDocumentBase
    {
        public Subscription(Guid licenseId) : this(CosmosSchema.LatestSchemaVersion, licenseId)
        {
        }

        [JsonConstructor]
        internal Subscription(int? schemaVersion, Guid licenseId) : base(schemaVersion, CosmosSchema.LatestSchemaVersion)
        {
            LicenseId = licenseId;
        }

        public Guid LicenseId { get; }
    }
}
