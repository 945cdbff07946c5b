namespace CyneRex.Rest.Models;

/// <summary>
/// One page of the records a SOQL query returned through the REST API.
/// </summary>
public class SoqlQueryResult<T>
    where T : SoqlQueryResultRecord
{
    public int TotalSize { get; set; }
    public bool Done { get; set; }
    /// <summary>
    /// Read only while Done is false, to fetch the next page.
    /// </summary>
    public string? NextRecordsUrl { get; set; }
    /// <summary>
    /// Defaults to empty so a page without records still enumerates.
    /// </summary>
    public IEnumerable<T> Records { get; set; } = Array.Empty<T>();
}
