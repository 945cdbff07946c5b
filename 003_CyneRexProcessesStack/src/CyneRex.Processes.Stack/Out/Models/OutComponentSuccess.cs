/*
 * Immutable record of one component that deployed successfully, pairing its change type with its
 * deploy result; unlike the failure record it has no commit or IsNew flag.
 */
using CyneRex.Processes.Org.Deploy.Models;

namespace CyneRex.Processes.Stack.Out.Models
{
    public class OutComponentSuccess
    {
        public OutComponentSuccess(OutComponentChangeType changeType, DeployComponentResult result)
        {
            ChangeType = changeType;
            Result = result;
        }

        public OutComponentChangeType ChangeType { get; }
        public DeployComponentResult Result { get; }
    }
}
