/*
 * Account document stored in the Accounts container, partitioned by its Guid Id. The public
 * constructor starts a new account with a fresh Id, the latest schema version and no
 * subscriptions.
 */
using CyneRex.Cosmos;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace CyneRex.Stacks.Data.Models
{
    public class Account : CosmosDocumentBase
    {
        public Account(string emailAddress) : this(Guid.NewGuid(), CosmosSchema.LatestSchemaVersion, emailAddress, Array.Empty<Subscription>())
        {
        }

        /// <summary>
        /// Subscriptions are copied into a new list, so a null sequence throws
        /// ArgumentNullException.
        /// </summary>
        [JsonConstructor]
        internal Account(Guid id, int? schemaVersion, string emailAddress, IEnumerable<Subscription> subscriptions) : base(schemaVersion, CosmosSchema.LatestSchemaVersion)
        {
            Id = id;
            EmailAddress = emailAddress;
            Subscriptions = new List<Subscription>(subscriptions);
        }

        public Guid Id { get; }
        public string EmailAddress { get; set; }

        public IList<Subscription> Subscriptions { get; }

        // Cached members
        public string? BillingCustomerId { get; set; }
        public string? CompanyName { get; set; }
        public string? FirstName { get; set; }
        public string? LastName { get; set; }
        public string? PhoneNumber { get; set; }
    }
}
