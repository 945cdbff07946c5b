/*
 * Aggregates the results of a test run: run and failure counts, total time, success and failure
 * records, and coverage results and warnings for both code and flows. The two percentages weight
 * every component or flow by its size, pooling the counts, rather than averaging the per-item
 * percentages.
 */
using System.Linq;

namespace CyneRex.Metadata.Client.Models
{
    public class TestResults
    {
        public TestResults(
            string? apexLogId,
            int numberTestsRun,
            int numberTestsFailed,
            System.TimeSpan totalTestTime,
            System.Collections.Generic.IEnumerable<TestSuccess>? successes,
            System.Collections.Generic.IEnumerable<TestFailure>? failures,
            System.Collections.Generic.IEnumerable<CodeCoverageResult>? codeCoverageResults,
            System.Collections.Generic.IEnumerable<CodeCoverageWarning>? codeCoverageWarnings,
            System.Collections.Generic.IEnumerable<FlowCoverageResult>? flowCoverageResults,
            System.Collections.Generic.IEnumerable<FlowCoverageWarning>? flowCoverageWarnings)
        {
            ApexLogId = apexLogId;
            NumberTestsRun = numberTestsRun;
            NumberTestsFailed = numberTestsFailed;
            TotalTestTime = totalTestTime;
            Successes = successes;
            Failures = failures;
            CodeCoverageResults = codeCoverageResults;
            CodeCoverageWarnings = codeCoverageWarnings;
            FlowCoverageResults = flowCoverageResults;
            FlowCoverageWarnings = flowCoverageWarnings;
        }

        public string? ApexLogId { get; }

        /// <summary>
        /// These counts are stored as given and are not derived from Successes or Failures.
        /// </summary>
        public int NumberTestsRun { get; }

        public int NumberTestsFailed { get; }

        public System.TimeSpan TotalTestTime { get; }

        public System.Collections.Generic.IEnumerable<TestSuccess>? Successes { get; }

        public System.Collections.Generic.IEnumerable<TestFailure>? Failures { get; }

        public System.Collections.Generic.IEnumerable<CodeCoverageResult>? CodeCoverageResults { get; }

        public System.Collections.Generic.IEnumerable<CodeCoverageWarning>? CodeCoverageWarnings { get; }

        public System.Collections.Generic.IEnumerable<FlowCoverageResult>? FlowCoverageResults { get; }

        public System.Collections.Generic.IEnumerable<FlowCoverageWarning>? FlowCoverageWarnings { get; }

        public decimal CodeCoveragePercent
        {
            get
            {
                // A null list returns 0m here. An empty list also ends at 0m, through the
                // zero-denominator check below.
                if (CodeCoverageResults == null)
                {
                    return 0m;
                }

                // Pooled example: A with 10 of 10 locations covered and B with 45 of 90 gives 55 /
                // 100 = 55%, whereas averaging 100% and 50% would give 75%. Enumerable.Sum on int
                // is checked and throws OverflowException past int.MaxValue.
                int numerator = CodeCoverageResults.Sum(x => x.NumberLocationsCovered);
                int denominator = CodeCoverageResults.Sum(x => x.NumberLocations);

                if (denominator == 0)
                {
                    return 0m;
                }

                // The decimal cast happens before the division, so the fraction is kept.
                return (decimal)numerator / (decimal)denominator * 100m;
            }
        }

        public decimal FlowCoveragePercent
        {
            get
            {
                if (FlowCoverageResults == null)
                {
                    return 0m;
                }

                // Flows are pooled the same way by element count: 6 of 8 and 0 of 2 gives 6 / 10 =
                // 60%.
                int numerator = FlowCoverageResults.Sum(x => x.NumberElementsCovered);
                int denominator = FlowCoverageResults.Sum(x => x.NumberElements);

                if (denominator == 0)
                {
                    return 0m;
                }

                return (decimal)numerator / (decimal)denominator * 100m;
            }
        }
    }
}
