using CyneRex.Licensing.Tokens;
using CyneRex.Utility.PersistentCache;

namespace CyneRex.Licensing;

/// <summary>
/// The signed answer of the licensing service that a license key is valid for a product.
/// </summary>
public class LicenseVerificationInfo : ITokenInfo
{
	public static PersistentCacheKey<Token2<LicenseVerificationInfo>> GetTokenKey(string licenseKey, string productId) => new($"LicenseVerification|{licenseKey}|{productId}");

	public string LicenseKey { get; set; } = "";
	public string ProductId { get; set; } = "";
	public DateTime TimestampUtc { get; set; }

	public string GetTokenKey() => GetTokenKey(LicenseKey, ProductId).Value;
}
