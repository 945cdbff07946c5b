/*
 * Read-only pairing of a coverage warning message with the id, name and namespace of the component
 * it concerns. Each value is stored exactly as passed, with no checks.
 */
namespace CyneRex.Metadata.Client.Models
{
    public class CodeCoverageWarning
    {
        public CodeCoverageWarning(
            string componentId,
            string componentName,
            string componentNamespace,
            string message)
        {
            ComponentId = componentId;
            ComponentName = componentName;
            ComponentNamespace = componentNamespace;
            Message = message;
        }

        public string ComponentId { get; }

        public string ComponentName { get; }

        public string ComponentNamespace { get; }

        public string Message { get; }
    }
}
