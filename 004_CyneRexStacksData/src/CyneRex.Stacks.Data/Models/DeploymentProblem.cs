/*
 * Immutable record of one deployment problem: where it was found (archive file path, optional line
 * and column) and its optional type and pseudo-nested component details. The public constructor
 * stamps the latest schema version, while the JSON constructor keeps the stored one.
 */
using CyneRex.Cosmos;
using Newtonsoft.Json;

#nullable disable
namespace CyneRex.Stacks.Data.Models
{
    public class DeploymentProblem : CosmosDocumentBase
    {
        public DeploymentProblem(string description, DeployProblemType? type, string archiveFilePath, int? line, int? column, string pseudoNestedComponentType, string pseudoNestedComponentName)
            : this(CosmosSchema.LatestSchemaVersion, description, type, archiveFilePath, line, column, pseudoNestedComponentType, pseudoNestedComponentName)
        {
        }

        [JsonConstructor]
        internal DeploymentProblem(int? schemaVersion, string description, DeployProblemType? type, string archiveFilePath, int? line, int? column, string pseudoNestedComponentType, string pseudoNestedComponentName)
            : base(schemaVersion, CosmosSchema.LatestSchemaVersion)
        {
            Description = description;
            Type = type;
            ArchiveFilePath = archiveFilePath;
            Line = line;
            Column = column;
            PseudoNestedComponentType = pseudoNestedComponentType;
            PseudoNestedComponentName = pseudoNestedComponentName;
        }

        public string Description { get; }

        public DeployProblemType? Type { get; }

        public string ArchiveFilePath { get; }

        /// <summary>
        /// Line and Column are nullable, so a problem with no position can leave them absent
        /// instead of reporting 0.
        /// </summary>
        public int? Line { get; }

        public int? Column { get; }

        public string PseudoNestedComponentType { get; }

        public string PseudoNestedComponentName { get; }
    }
}
