/*
 * Holds line-level coverage for one component and derives the covered count and percentage from
 * the list of uncovered locations rather than storing them. NumberLocations is the stored total.
 * The covered count is that total minus the number of entries in LocationsNotCovered, and
 * CoveragePercent is built on both.
 */
using System.Linq;

namespace CyneRex.Metadata.Client.Models
{
    public class CodeCoverageResult
    {
        public CodeCoverageResult(
            string componentId,
            string componentName,
            string componentNamespace,
            int numberLocations,
            System.Collections.Generic.IEnumerable<CodeLocation>? dmlLocations,
            System.Collections.Generic.IEnumerable<CodeLocation>? methodLocations,
            System.Collections.Generic.IEnumerable<CodeLocation>? soqlLocations,
            System.Collections.Generic.IEnumerable<CodeLocation>? locationsNotCovered)
        {
            ComponentId = componentId;
            ComponentName = componentName;
            ComponentNamespace = componentNamespace;
            NumberLocations = numberLocations;
            DmlLocations = dmlLocations;
            MethodLocations = methodLocations;
            SoqlLocations = soqlLocations;
            LocationsNotCovered = locationsNotCovered;
        }

        public string ComponentId { get; }

        public string ComponentName { get; }

        public string ComponentNamespace { get; }

        public int NumberLocations { get; }

        public System.Collections.Generic.IEnumerable<CodeLocation>? DmlLocations { get; }

        public System.Collections.Generic.IEnumerable<CodeLocation>? MethodLocations { get; }

        public System.Collections.Generic.IEnumerable<CodeLocation>? SoqlLocations { get; }

        public System.Collections.Generic.IEnumerable<CodeLocation>? LocationsNotCovered { get; }

        /// <summary>
        /// Count() may walk the whole sequence on every read, so a lazily built sequence is
        /// re-evaluated each time. A null list counts as zero uncovered locations.
        /// </summary>
        public int NumberLocationsNotCovered => LocationsNotCovered?.Count() ?? 0;

        /// <summary>
        /// Not clamped: if more uncovered locations are listed than NumberLocations, this goes
        /// negative.
        /// </summary>
        public int NumberLocationsCovered => NumberLocations - NumberLocationsNotCovered;

        /// <summary>
        /// Example: 40 locations with 10 uncovered gives 30 / 40 * 100 = 75m. A total of zero
        /// returns 0m instead of dividing by zero. Casting to decimal first keeps the fraction,
        /// which integer division would drop to 0.
        /// </summary>
        public decimal CoveragePercent
        {
            get
            {
                return
                    NumberLocations == 0
                    ? 0m
                    : (decimal)NumberLocationsCovered / (decimal)NumberLocations * 100m;
            }
        }
    }
}
