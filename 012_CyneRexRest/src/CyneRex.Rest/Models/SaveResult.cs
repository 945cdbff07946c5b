namespace CyneRex.Rest.Models;

/// <summary>
/// The result of saving one record through the REST API.
/// </summary>
public class SaveResult
{
    public string? Id { get; set; }
    public bool Success { get; set; }
}
