/*
 * Read-only position in code, given as line and column, with the number of times it executed and
 * its execution time. CodeCoverageResult groups these per component in its location lists.
 */
namespace CyneRex.Metadata.Client.Models
{
    public class CodeLocation
    {
        public CodeLocation(
            int line,
            int column,
            int numberExecutions,
            System.TimeSpan executionTime)
        {
            Line = line;
            Column = column;
            NumberExecutions = numberExecutions;
            ExecutionTime = executionTime;
        }

        public int Line { get; }

        public int Column { get; }

        public int NumberExecutions { get; }

        public System.TimeSpan ExecutionTime { get; }
    }
}
