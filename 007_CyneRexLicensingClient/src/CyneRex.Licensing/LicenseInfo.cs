namespace CyneRex.Licensing;

public class LicenseInfo
{
	public LicenseStatus Status { get; set; }
	public string EmailAddress { get; set; } = "";
	public CustomerInfo? CustomerInfo { get; set; }
	public string EditionId { get; set; } = "";
	public IEnumerable<LicenseFeature> IncludedFeatures { get; set; } = Array.Empty<LicenseFeature>();
	public int UsedNumberStacks { get; set; }
	public int UsedNumberOrgs { get; set; }
	public int? MaxNumberStacks { get; set; }
	public int? MaxNumberOrgs { get; set; }
	public DateTime? ValidUntilUtc { get; set; }
}
