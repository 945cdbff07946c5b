/*
 * Holds element-level coverage for one flow. Unlike CodeCoverageResult, the uncovered count is
 * stored separately from the list of uncovered element names, so the two can disagree. The covered
 * count and the percentage use only the stored numbers.
 */
namespace CyneRex.Metadata.Client.Models
{
    public class FlowCoverageResult
    {
        public FlowCoverageResult(
            string flowId,
            string flowName,
            string flowNamespace,
            int numberElements,
            int numberElementsNotCovered,
            System.Collections.Generic.IEnumerable<string>? elementsNotCovered)
        {
            FlowId = flowId;
            FlowName = flowName;
            FlowNamespace = flowNamespace;
            NumberElements = numberElements;
            NumberElementsNotCovered = numberElementsNotCovered;
            ElementsNotCovered = elementsNotCovered;
        }

        public string FlowId { get; }

        public string FlowName { get; }

        public string FlowNamespace { get; }

        public int NumberElements { get; }

        public int NumberElementsNotCovered { get; }

        public System.Collections.Generic.IEnumerable<string>? ElementsNotCovered { get; }

        /// <summary>
        /// Not clamped: this goes negative if NumberElementsNotCovered exceeds NumberElements.
        /// </summary>
        public int NumberElementsCovered => NumberElements - NumberElementsNotCovered;

        /// <summary>
        /// Example: 8 elements with 2 uncovered gives 6 / 8 * 100 = 75m. Zero elements returns 0m
        /// instead of dividing by zero.
        /// </summary>
        public decimal CoveragePercent
        {
            get
            {
                return
                    NumberElements == 0
                    ? 0m
                    : (decimal)NumberElementsCovered / (decimal)NumberElements * 100m;
            }
        }
    }
}
