using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;

namespace CyneRex.Cosmos
{
    /// <summary>
    /// A stored document of the stacks service: written at the latest schema version, keeping the properties the
    /// model doesn't declare (shadow properties) and the service's version tag of the document.
    /// </summary>
    public abstract class CosmosDocumentBase
    {
        [JsonExtensionData]
        private IDictionary<string, JToken> mAdditionalProperties = new Dictionary<string, JToken>();

        protected CosmosDocumentBase(int? schemaVersion, int latestSchemaVersion)
        {
            SchemaVersion = latestSchemaVersion;
        }

        public int SchemaVersion { get; }

        [JsonProperty("_etag", NullValueHandling = NullValueHandling.Ignore)]
        internal string? ETag { get; set; }

        protected void SetPropertyValue(object value, string propertyName)
        {
            mAdditionalProperties[propertyName] = JToken.FromObject(value);
        }
    }
}
