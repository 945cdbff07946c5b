/*
 * Immutable per-component outcome of a deployment: the component's package, type and name, its id,
 * flags for created, changed and deleted, an overall success flag and the problems reported for
 * it.
 */
using System;
using System.Collections.Generic;

namespace CyneRex.Processes.Org.Deploy.Models
{
    public class DeployComponentResult
    {
        public DeployComponentResult(
            string packageName,
            string componentType,
            string componentName,
            string sfdcId,
            bool wasCreated,
            DateTime? componentCreatedUtc,
            bool wasChanged,
            bool wasDeleted,
            bool isSuccessful,
            IEnumerable<DeployComponentProblem> problems)
        {
            PackageName = packageName;
            ComponentType = componentType;
            ComponentName = componentName;
            // The sfdcId argument is stored under the name ComponentId.
            ComponentId = sfdcId;
            ComponentWasCreated = wasCreated;
            // Null when no creation time was supplied.
            ComponentCreatedUtc = componentCreatedUtc;
            ComponentWasChanged = wasChanged;
            ComponentWasDeleted = wasDeleted;
            IsSuccessful = isSuccessful;
            Problems = problems;
        }

        public string PackageName { get; }
        public string ComponentType { get; }
        public string ComponentName { get; }
        public string ComponentId { get; }
        public bool ComponentWasCreated { get; }
        public DateTime? ComponentCreatedUtc { get; }
        public bool ComponentWasChanged { get; }
        public bool ComponentWasDeleted { get; }
        public bool IsSuccessful { get; }
        /// <summary>
        /// The given sequence is stored as is, not copied here, so a lazily evaluated sequence is
        /// enumerated again each time it is read.
        /// </summary>
        public IEnumerable<DeployComponentProblem> Problems { get; }
    }
}
