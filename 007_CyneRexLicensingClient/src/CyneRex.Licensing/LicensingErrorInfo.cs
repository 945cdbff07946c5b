namespace CyneRex.Licensing;

/// <summary>
/// The error body of the licensing service.
/// </summary>
public class LicensingErrorInfo
{
	public LicensingError Error { get; set; }
	public string Description { get; set; } = "";
}
