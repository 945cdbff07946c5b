/*
 * Settings CosmosSchema reads to reach the account and database; the database Id defaults to
 * "SvcStack" and throughput provisioning defaults to off.
 */
namespace CyneRex.Stacks.Data
{
    public class CosmosSchemaOptions
    {
        public const string SectionName = "CosmosSchema";

        public string CosmosAccountEndpoint { get; set; }
        public string CosmosAuthKey { get; set; }
        public string CosmosDatabaseId { get; set; } = "SvcStack";
        public bool CosmosProvisionThroughput { get; set; }
    }
}
