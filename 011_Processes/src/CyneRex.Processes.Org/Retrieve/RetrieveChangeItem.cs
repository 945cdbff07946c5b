/*
 * Holds an immutable record of one tracked change: its package, component type and name, whether
 * it was added, modified or deleted, who changed it and at which revision. RetrieveProcesses
 * builds these from source-tracking members. It retrieves Add and Modify items and deletes Delete
 * items from the target directory.
 */
namespace CyneRex.Processes.Org.Retrieve
{
    /// <summary>
    /// A component change that source tracking reported and a partial retrieve brought in.
    /// </summary>
    public class RetrieveChangeItem
    {
        public RetrieveChangeItem(string packageName, string componentType, string componentName, RetrieveChangeType changeType, string changedById, ulong revisionNumber)
        {
            PackageName = packageName;
            ComponentType = componentType;
            ComponentName = componentName;
            ChangeType = changeType;
            ChangedById = changedById;
            RevisionNumber = revisionNumber;
        }

        public string PackageName { get; }
        public string ComponentType { get; }
        public string ComponentName { get; }
        public RetrieveChangeType ChangeType { get; }
        public string ChangedById { get; }
        public ulong RevisionNumber { get; }
    }

    public enum RetrieveChangeType
    {
        Add,
        Modify,
        Delete
    }
}
