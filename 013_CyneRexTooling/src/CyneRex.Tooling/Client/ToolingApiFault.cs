namespace CyneRex.Tooling.Client;

/// <summary>
/// An error that the Tooling API returned.
/// </summary>
public class ToolingApiFault
{
    public string? ErrorCode { get; set; }
    public string? Message { get; set; }
}
