/*
 * Read-only record of one passing test: its id, method, class name, namespace, nullable SeeAllData
 * flag and run time. Values are stored exactly as passed.
 */
namespace CyneRex.Metadata.Client.Models
{
    public class TestSuccess
    {
        public TestSuccess(
            string id,
            string methodName,
            string name,
            string @namespace,
            bool? seeAllData,
            System.TimeSpan testTime)
        {
            Id = id;
            MethodName = methodName;
            Name = name;
            // @namespace escapes the C# keyword so it can be used as a parameter name.
            Namespace = @namespace;
            SeeAllData = seeAllData;
            TestTime = testTime;
        }

        public string Id { get; }

        public string MethodName { get; }

        public string Name { get; }

        public string Namespace { get; }

        public bool? SeeAllData { get; }

        public System.TimeSpan TestTime { get; }
    }
}
