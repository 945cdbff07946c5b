/*
 * Two immutable records for failed tests: DeployTestClassFailure groups one ApexClassIdentity with
 * the failures of its methods, and DeployTestMethodFailure holds one method's failure type, name,
 * message and stack trace.
 */
using System.Collections.Generic;
using CyneRex.Metadata.Retrieval;

namespace CyneRex.Processes.Org.Deploy.Models
{
    public class DeployTestClassFailure
    {
        public DeployTestClassFailure(ApexClassIdentity @class, IEnumerable<DeployTestMethodFailure> failures)
        {
            Class = @class;
            Failures = failures;
        }

        public ApexClassIdentity Class { get; }
        public IEnumerable<DeployTestMethodFailure> Failures { get; }
    }

    public class DeployTestMethodFailure
    {
        /// <summary>
        /// Type is a plain string here, not an enum, and every value is stored exactly as given.
        /// </summary>
        public DeployTestMethodFailure(string type, string methodName, string message, string stackTrace)
        {
            Type = type;
            MethodName = methodName;
            Message = message;
            StackTrace = stackTrace;
        }

        public string Type { get; }
        public string MethodName { get; }
        public string Message { get; }
        public string StackTrace { get; }
    }
}
