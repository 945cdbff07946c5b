/*
 * Carries the outcome of a statistics run over an archive: the number of packages, plus how many
 * components and nested components were found for each metadata type.
 */
using System.Collections.Immutable;
using CyneRex.Metadata.Describe;

namespace CyneRex.Metadata.Services.Statistics
{
    public class StatisticsResult
    {
        /// <summary>
        /// The dictionaries are stored as passed; a type with no counted components simply has no
        /// entry rather than a zero.
        /// </summary>
        public StatisticsResult(int numberPackages,
            IReadOnlyDictionary<MetadataTypeDescription, int> componentsPerType,
            IReadOnlyDictionary<NestedMetadataTypeDescription, int> nestedComponentsPerType)
        {
            NumberPackages = numberPackages;
            ComponentsPerType = componentsPerType;
            NestedComponentsPerType = nestedComponentsPerType;
        }

        public int NumberPackages { get; }
        public IReadOnlyDictionary<MetadataTypeDescription, int> ComponentsPerType { get; }
        public IReadOnlyDictionary<NestedMetadataTypeDescription, int> NestedComponentsPerType { get; }
    }
}
