/*
 * Provisions and tears down the Cosmos DB database behind the data models. CreateAsync opens a
 * client from CosmosSchemaOptions and creates the database if it is missing. It then creates each
 * of the four containers with its partition key and unique keys, and finally installs the snapshot
 * pre-create trigger from a script embedded in this assembly. DeleteAsync drops the whole
 * database. Both methods dispose their client before returning, and CreateAsync can be rerun
 * against an existing database because each step either creates only if missing or replaces.
 */
using Microsoft.Azure.Cosmos;
using Microsoft.Azure.Cosmos.Scripts;
using CyneRex.Cosmos;
using CyneRex.Utility;
using System;
using System.Net;
using System.Reflection;
using System.Threading.Tasks;

namespace CyneRex.Stacks.Data
{
    public static class CosmosSchema
    {
        /// <summary>
        /// The models pass this to their base class as the current version, and their public
        /// constructors also use it as a new document's own version.
        /// </summary>
        public const int LatestSchemaVersion = 2;
        public const string AccountsContainerId = "Accounts";
        public const string StacksContainerId = "Stacks";
        public const string EnvironmentStateContainerId = "EnvironmentState";
        public const string EnvironmentSnapshotsContainerId = "EnvironmentSnapshots";

        public const string EnvironmentSnapshotPreCreateTriggerName = "environmentSnapshotPreCreateTrigger";

        // IMPORTANT: If you make any schema changes
        //  - Increment LatestSchemaVersion

        public static async Task CreateAsync(CosmosSchemaOptions options)
        {
            using (var client = new CamelCaseCosmosClient(options.CosmosAccountEndpoint, options.CosmosAuthKey))
            {
                ThroughputProperties? throughputProperties = null;

                if (options.CosmosProvisionThroughput)
                {
                    // Autoscale with a 4000 RU/s ceiling is set at database level. When the option
                    // is false, the database is created with no throughput properties.
                    throughputProperties = ThroughputProperties.CreateAutoscaleThroughput(4000);
                }

                Database database = await client.CreateDatabaseIfNotExistsAsync(options.CosmosDatabaseId, throughputProperties).ConfigureAwait(false);

                // Define each container
                await database
                    .DefineContainer(AccountsContainerId, "/id")
                        .WithUniqueKey().Path("/emailAddress").Attach()
                        .WithUniqueKey().Path("/subscriptions/licenseId").Attach()
                    .CreateIfNotExistsAsync()
                    .ConfigureAwait(false);

                // Cosmos unique keys hold within one logical partition, so within a subscription
                // no two stacks may share a name or a shadow name. GetShadowPropertyName turns
                // "/name" into "/nameLowerCase".
                await database
                    .DefineContainer(StacksContainerId, "/subscriptionId")
                        .WithUniqueKey().Path("/name").Attach()
                        .WithUniqueKey().Path(GetShadowPropertyName("/name")).Attach()
                    .CreateIfNotExistsAsync()
                    .ConfigureAwait(false);

                await database
                    .DefineContainer(EnvironmentStateContainerId, "/subscriptionId")
                    .CreateIfNotExistsAsync()
                    .ConfigureAwait(false);

                // The composite key makes the pair environmentId plus number unique per
                // subscription; neither value is unique on its own.
                await database
                    .DefineContainer(EnvironmentSnapshotsContainerId, "/subscriptionId")
                        .WithUniqueKey().Path("/environmentId").Path("/number").Attach()
                    .CreateIfNotExistsAsync()
                    .ConfigureAwait(false);

                // Create a Cosmos trigger required by environmentSnapshots
                var relativePath = System.IO.Path.Join("Triggers", "environmentSnapshotPreCreateTrigger.js");
                var environmentSnapshotPreCreateTriggerBody = await EmbeddedFileHelper.ReadEmbeddedFileAsync(Assembly.GetExecutingAssembly(), relativePath).ConfigureAwait(false);
                // Cosmos runs a pre-trigger only on create requests that name this Id in their
                // request options.
                var trigger = new TriggerProperties
                {
                    Id = EnvironmentSnapshotPreCreateTriggerName,
                    Body = environmentSnapshotPreCreateTriggerBody,
                    TriggerOperation = TriggerOperation.Create,
                    TriggerType = TriggerType.Pre
                };


                // Replace comes first so that a rerun updates the script body. Only a 404 falls
                // through to create, and any other CosmosException propagates.
                try
                {
                    await client.GetContainer(options.CosmosDatabaseId, EnvironmentSnapshotsContainerId).Scripts.ReplaceTriggerAsync(trigger).ConfigureAwait(false);
                }
                catch (CosmosException exc) when (exc.StatusCode == HttpStatusCode.NotFound)
                {
                    await client.GetContainer(options.CosmosDatabaseId, EnvironmentSnapshotsContainerId).Scripts.CreateTriggerAsync(trigger).ConfigureAwait(false);
                }
            }
        }

        public static async Task DeleteAsync(CosmosSchemaOptions options)
        {
            using (var client = new CamelCaseCosmosClient(options.CosmosAccountEndpoint, options.CosmosAuthKey))
            {
                // Removes the database with every container and document in it. A missing database
                // surfaces as a CosmosException from the SDK.
                await client.GetDatabase(options.CosmosDatabaseId)
                            .DeleteAsync()
                            .ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Appends the suffix verbatim, so "/name" becomes "/nameLowerCase" for the unique-key path
        /// and "Name" becomes "NameLowerCase" in Stack's Name setter.
        /// </summary>
        public static string GetShadowPropertyName(string propertyName)
            => propertyName + "LowerCase";
    }
}
