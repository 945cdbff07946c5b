/*
 * Holds the details of one license as a token info. Its cache key is built from the license key
 * alone, so the static and instance GetTokenKey give the same text for the same key.
 */
using CyneRex.Licensing.Tokens;
using CyneRex.Utility.PersistentCache;

namespace CyneRex.Licensing;

public class LicenseInfo : ITokenInfo
{
	/// <summary>
	/// For license key ABC the key text is LicenseInfo|ABC.
	/// </summary>
	public static PersistentCacheKey<Token2<LicenseInfo>> GetTokenKey(string licenseKey) => new($"LicenseInfo|{licenseKey}");

	public string LicenseKey { get; set; } = "";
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
	public DateTime TimestampUtc { get; set; }

	/// <summary>
	/// Reads LicenseKey at call time, so changing LicenseKey changes the key returned.
	/// </summary>
	public string GetTokenKey() => GetTokenKey(LicenseKey).Value;
}
