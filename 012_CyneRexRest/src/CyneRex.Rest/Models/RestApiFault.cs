namespace CyneRex.Rest.Models;

/// <summary>
/// An error that the REST API returned.
/// </summary>
public class RestApiFault
{
    public string? ErrorCode { get; set; }
    public string? Message { get; set; }
}
