/*
 * Describes one component's outcome in a deployment: its identity, whether it was created, changed
 * or deleted, whether it succeeded, and optional problem details with a line and column. All
 * values are set once in the constructor. MergeKeyPropertiesWith combines two messages about the
 * same component into a new instance, and neither input is modified.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace CyneRex.Metadata.Client.Models
{
    public class DeployMessage
    {
        public DeployMessage(
            string? componentId,
            string componentType,
            string componentName,
            string? pseudoNestedComponentType,
            string? pseudoNestedComponentName,
            string? componentArchiveFilePath,
            bool componentWasCreated,
            System.DateTime? componentCreatedUtc,
            bool componentWasChanged,
            bool componentWasDeleted,
            bool isSuccessful,
            string? problemDescription,
            DeployProblemType? problemType,
            int? problemLine,
            int? problemColumn)
        {
            ComponentId = componentId;
            ComponentType = componentType;
            ComponentName = componentName;
            PseudoNestedComponentType = pseudoNestedComponentType;
            PseudoNestedComponentName = pseudoNestedComponentName;
            ComponentArchiveFilePath = componentArchiveFilePath;
            ComponentWasCreated = componentWasCreated;
            ComponentCreatedUtc = componentCreatedUtc;
            ComponentWasChanged = componentWasChanged;
            ComponentWasDeleted = componentWasDeleted;
            IsSuccessful = isSuccessful;
            ProblemDescription = problemDescription;
            ProblemType = problemType;
            ProblemLine = problemLine;
            ProblemColumn = problemColumn;
        }

        public string? ComponentId { get; }

        public string ComponentType { get; }

        public string ComponentName { get; }

        public string? PseudoNestedComponentType { get; }

        public string? PseudoNestedComponentName { get; }

        public string? ComponentArchiveFilePath { get; }

        public bool ComponentWasCreated { get; }

        public System.DateTime? ComponentCreatedUtc { get; }

        public bool ComponentWasChanged { get; }

        public bool ComponentWasDeleted { get; }

        public bool IsSuccessful { get; }

        public string? ProblemDescription { get; }

        /// <summary>
        /// StringEnumConverter serializes the enum by member name rather than by its numeric value,
        /// and a null value stays null.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public DeployProblemType? ProblemType { get; }

        public int? ProblemLine { get; }

        public int? ProblemColumn { get; }

        /// <summary>
        /// The receiver's own values take priority wherever a choice is made, so
        /// a.MergeKeyPropertiesWith(b) and b.MergeKeyPropertiesWith(a) can differ. other is
        /// dereferenced without a null check, so passing null throws NullReferenceException.
        /// </summary>
        public DeployMessage MergeKeyPropertiesWith(DeployMessage other)
        {
            // An empty string counts as missing. For example, "" here and "X1" in other yields
            // "X1".
            string? newComponentId =
                !string.IsNullOrEmpty(ComponentId)
                ? ComponentId
                : other.ComponentId;

            // The created, changed and deleted flags are ORed, so a flag reported by either
            // message is kept: false here with true in other gives true.
            bool newComponentWasCreated = ComponentWasCreated || other.ComponentWasCreated;

            // Only null falls through to other's time. When both times are set, this instance's
            // time wins, even if other's is earlier.
            System.DateTime? newComponentCreatedUtc =
                ComponentCreatedUtc != null
                ? ComponentCreatedUtc
                : other.ComponentCreatedUtc;

            bool newComponentWasChanged = ComponentWasChanged || other.ComponentWasChanged;

            bool newComponentWasDeleted = ComponentWasDeleted || other.ComponentWasDeleted;

            // The merged message counts as successful if either side succeeded.
            bool newIsSuccessful = IsSuccessful || other.IsSuccessful;

            // Type, names, archive path and all problem fields come only from this instance, so
            // any problem details on other are dropped.
            return
              new
              (
                  componentId: newComponentId,
                  componentType: ComponentType,
                  componentName: ComponentName,
                  pseudoNestedComponentType: PseudoNestedComponentType,
                  pseudoNestedComponentName: PseudoNestedComponentName,
                  componentArchiveFilePath: ComponentArchiveFilePath,
                  componentWasCreated: newComponentWasCreated,
                  componentCreatedUtc: newComponentCreatedUtc,
                  componentWasChanged: newComponentWasChanged,
                  componentWasDeleted: newComponentWasDeleted,
                  isSuccessful: newIsSuccessful,
                  problemDescription: ProblemDescription,
                  problemType: ProblemType,
                  problemLine: ProblemLine,
                  problemColumn: ProblemColumn
              );
        }
    }
}
