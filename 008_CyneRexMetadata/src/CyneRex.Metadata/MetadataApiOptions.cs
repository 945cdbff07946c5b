/*
 * Holds the tunable limits for metadata list and retrieve work (concurrency caps, retrieve batch
 * sizes, and the share of a batch that dependent types may use), plus a map from a component type
 * to the types listed as its dependents. Property initializers supply the defaults, and
 * MetadataApiOptionsValidator rejects out-of-range values.
 */
using Microsoft.Extensions.Options;
using System.Collections.Generic;

namespace CyneRex.Metadata
{
    public class MetadataApiOptions
    {
        public int MaxNumberConcurrentListCalls { get; set; } = 16;
        public int MaxNumberConcurrentRetrieveOperations { get; set; } = 8;
        /// <summary>
        /// Must not exceed MaxRetrieveBatchSize; the validator checks only that relation, so the
        /// defaults 200 and 1000 pass.
        /// </summary>
        public int MinRetrieveBatchSize { get; set; } = 200;
        public int MaxRetrieveBatchSize { get; set; } = 1000;
        public int MinNumberRetrieveBatches { get; set; } = 16;
        /// <summary>
        /// Validated to lie between 5 and 95 inclusive; the default 50 is in range.
        /// </summary>
        public int MaxDependentsBatchUtilizationPercent { get; set; } = 50;

        /// <summary>
        /// Exposed only as a read-only view, and each options instance builds its own dictionary.
        /// Lookups use the default case-sensitive string comparison, so 'apexclass' finds no entry.
        /// </summary>
        public IReadOnlyDictionary<string, string[]> DependentTypeMappings { get; } = new Dictionary<string, string[]>()
        {
            { "ApexClass", new string[] { "Profile" } },
            { "ApexPage", new string[] { "Profile" } },
            { "Bot", new string[] { "Translations" } },
            { "CustomApplication", new string[] { "Profile", "Translations" } },
            { "CustomLabel", new string[] { "Translations" } },
            { "CustomObject", new string[] { "Profile" } },
            { "CustomPageWebLink", new string[] { "Translations" } },
            { "CustomPermission", new string[] { "Profile" } },
            { "CustomTab", new string[] { "Profile", "Translations" } },
            { "ExternalDataSource", new string[] { "Profile" } },
            { "FlowDefinition", new string[] { "Profile", "Translations" } },
            { "GlobalPicklist", new string[] { "Translations" } },
            { "Layout", new string[] { "Profile" } },
            { "ProfilePasswordPolicy", new string[] { "Profile" } },
            { "ProfileSessionSetting", new string[] { "Profile" } },
            { "Prompt", new string[] { "Translations" } },
            { "QuickAction", new string[] { "Translations" } },
            { "ReportType", new string[] { "Translations" } },
            { "Scontrol", new string[] { "Translations" } }
        };
    }
}
