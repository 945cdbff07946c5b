/*
 * Immutable description of one problem reported for a deployed component: the archive file it
 * concerns, a message, an optional problem type and position, and the pseudo-nested component type
 * and name it refers to.
 */
using CyneRex.Metadata.Client.Models;

namespace CyneRex.Processes.Org.Deploy.Models
{
    public class DeployComponentProblem
    {
        public DeployComponentProblem(
            string archiveFilePath,
            string description,
            DeployProblemType? type,
            int? line,
            int? column,
            string pseudoNestedComponentType,
            string pseudoNestedComponentName)
        {
            ArchiveFilePath = archiveFilePath;
            Description = description;
            Type = type;
            Line = line;
            Column = column;
            PseudoNestedComponentType = pseudoNestedComponentType;
            PseudoNestedComponentName = pseudoNestedComponentName;
        }

        public string ArchiveFilePath { get; }
        public string Description { get; }
        public DeployProblemType? Type { get; }
        /// <summary>
        /// Line and Column are nullable, so a problem can be reported without a position in the
        /// file.
        /// </summary>
        public int? Line { get; }
        public int? Column { get; }
        public string PseudoNestedComponentType { get; }
        public string PseudoNestedComponentName { get; }
    }
}
