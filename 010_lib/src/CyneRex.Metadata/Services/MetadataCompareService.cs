/*
 * Holds one failed test result: the Apex class, the method name and the failure message, all set
 * once in the constructor and read-only afterwards.
 */
using CyneRex.Metadata.Retrieval;

namespace CyneRex.Metadata.Services
{
    public class TestFailedMessage
    {
        public TestFailedMessage(ApexClassIdentity apexClass, string methodName, string message)
        {
            ApexClass = apexClass;
            MethodName = methodName;
            Message = message;
        }

        public ApexClassIdentity ApexClass { get; }
        public string MethodName { get; }
        public string Message { get; }
    }
}
