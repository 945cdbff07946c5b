/*
 * Top-level stack document, partitioned by subscription, that owns its Git settings and its list
 * of environments. Setting Name also stores a lowercased copy through the base class under the
 * shadow property name that CosmosSchema uses for a unique key. Environments can be added and
 * looked up by name or by production status, and GetLoggableDescription gives a compact JSON view
 * for logs.
 */
using CyneRex.Cosmos;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

#nullable disable
namespace CyneRex.Stacks.Data.Models
{
    public class Stack : CosmosDocumentBase
    {
        public Stack(Guid accountId, Guid subscriptionId, string name)
            : this(Guid.NewGuid(), accountId, subscriptionId, CosmosSchema.LatestSchemaVersion, name, Array.Empty<Environment>())
        {
        }

        [JsonConstructor]
        internal Stack(Guid id, Guid accountId, Guid subscriptionId, int? schemaVersion, string name, IEnumerable<Environment> environments)
            : base(schemaVersion, CosmosSchema.LatestSchemaVersion)
        {
            Id = id;
            AccountId = accountId;
            SubscriptionId = subscriptionId;
            // Always starts from fresh settings; when deserializing, Newtonsoft then assigns any
            // stored gitSettings through the public setter.
            GitSettings = new GitSettings();
            Environments = new List<Environment>(environments);

            // Name is set through its setter so the shadow value is written too. A null name
            // throws NullReferenceException in ToLowerInvariant.
            mName = name;
            Name = name;
        }

        private string mName;

        public Guid Id { get; }
        public Guid AccountId { get; }
        public Guid SubscriptionId { get; }
        public Uri SfdcBaseSignInUrl { get; set; }
        public string SfdcBaseUsername { get; set; }
        public string SfdcPassword { get; set; }
        public GitSettings GitSettings { get; set; }
        public IList<Environment> Environments { get; }
        public string Name { 
            get => mName;
            set
            {
                mName = value;
                // For "Sales Ops" this writes "sales ops" under "NameLowerCase".
                base.SetPropertyValue(value.ToLowerInvariant(), CosmosSchema.GetShadowPropertyName(nameof(Name)));
            }
        }

        public Environment AddNewEnvironment(string name, string gitBranchName, string sfdcSandboxName)
        {
            var environment = new Environment(name, gitBranchName, sfdcSandboxName);
            // No duplicate-name check is made here; GetEnvironmentByName returns the first match
            // in list order.
            Environments.Add(environment);
            return environment;
        }

        /// <exception cref="System.Exception">Thrown if this stack doesn't contain an environment called <paramref name="name"/> and <paramref name="throwIfMissing"/> was specified.</exception>
        public Environment GetEnvironmentByName(string name, bool throwIfMissing)
        {
            // The match is case-insensitive, so "UAT" finds an environment named "uat". With no
            // match and throwIfMissing false, the result is null.
            var environment = Environments.FirstOrDefault(e => string.Equals(e.Name, name, StringComparison.OrdinalIgnoreCase));

            // The error message lists every environment name, sorted, to show the valid choices.
            if (throwIfMissing && environment == null)
                throw new Exception($"Stack '{Name}' does not contain an environment called '{name}'. Valid environment names are: '{string.Join("', '", Environments.Select(e => e.Name).OrderBy(n => n))}'.");

            return environment;
        }

        /// <summary>
        /// The first environment in list order that has no sandbox name counts as production.
        /// </summary>
        public Environment GetProductionEnvironment()
            => Environments.FirstOrDefault(e => !e.IsSfdcSandbox())
                                 ?? throw new Exception($"Stack '{Name}' does not contain a production environment.");

        /// <summary>
        /// Each environment is embedded as its own JSON string, so it appears escaped inside the
        /// array. Usernames and passwords of the stack and its Git settings are omitted.
        /// </summary>
        public string GetLoggableDescription()
            => JsonConvert.SerializeObject(new
            {
                Name,
                Id,
                AccountId,
                SubscriptionId,
                SfdcBaseSignInUrl,
                GitSettings = new
                {
                    GitSettings.RepositoryUrl,
                    GitSettings.MetadataDirectoryRelativePath,
                    GitSettings.EnsureMetadataIsPortable
                },
                Environments = Environments.Select(environment => environment.GetLoggableDescription()).ToArray()
            }, Formatting.None);
    }
}
