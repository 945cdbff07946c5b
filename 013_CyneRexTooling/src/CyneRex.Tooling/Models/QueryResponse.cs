/*
 * Generic container for query results that holds the records, a completion flag, a locator and
 * size counts, with every property settable.
 */
namespace CyneRex.Tooling.Models
{
    internal class QueryResponse<T>
    {
		public IEnumerable<T> Records { get; set; }
		public bool Done { get; set; }
		public string EntityTypeName { get; set; }
		public string QueryLocator { get; set; }
		public int Size { get; set; }
		public int TotalSize { get; set; }
    }
}
