/*
 * Read-only record of one failed test. It holds the test's id and failure message, its method,
 * class name, namespace and package, its stack trace, its run time and a type string. SeeAllData
 * is nullable, so an absent value is kept distinct from false. Values are stored as given.
 */
namespace CyneRex.Metadata.Client.Models
{
    public class TestFailure
    {
        public TestFailure(
            string id,
            string message,
            string methodName,
            string name,
            string @namespace,
            string packageName,
            bool? seeAllData,
            string stackTrace,
            System.TimeSpan testTime,
            string type
        )
        {
            this.Id = id;
            this.Message = message;
            this.MethodName = methodName;
            this.Name = name;
            // @namespace escapes the C# keyword so it can be used as a parameter name.
            this.Namespace = @namespace;
            this.PackageName = packageName;
            this.SeeAllData = seeAllData;
            this.StackTrace = stackTrace;
            this.TestTime = testTime;
            this.Type = type;
        }

        public string Id { get; }

        public string Message { get; }

        public string MethodName { get; }

        public string Name { get; }

        public string Namespace { get; }

        public string PackageName { get; }

        public bool? SeeAllData { get; }

        public string StackTrace { get; }

        public System.TimeSpan TestTime { get; }

        public string Type { get; }
    }
}
