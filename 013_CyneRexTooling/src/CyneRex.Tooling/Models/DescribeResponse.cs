using System.Collections.Generic;

namespace CyneRex.Tooling.Models
{
    /// <summary>
    /// The describe result of a Tooling API object: its fields.
    /// </summary>
    public class DescribeResponse
    {
        public IEnumerable<DescribeField> Fields { get; set; }
    }

    public class DescribeField
    {
        public string Name { get; set; }
    }
}
