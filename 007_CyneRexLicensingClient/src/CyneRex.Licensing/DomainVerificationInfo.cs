using CyneRex.Licensing.Tokens;
using CyneRex.Utility.PersistentCache;

namespace CyneRex.Licensing;

/// <summary>
/// The signed answer of the licensing service that a license key may be used for a value of a domain dimension
/// (e.g. dimension "orgId" with a Salesforce org ID, or "stackId" with a stack ID).
/// </summary>
public class DomainVerificationInfo : ITokenInfo
{
	public static PersistentCacheKey<Token2<DomainVerificationInfo>> GetTokenKey(string licenseKey, string dimension, string value) => new($"DomainVerification|{licenseKey}|{dimension}|{value}");

	public string LicenseKey { get; set; } = "";
	public string Dimension { get; set; } = "";
	public string Value { get; set; } = "";
	public DateTime TimestampUtc { get; set; }

	public string GetTokenKey() => GetTokenKey(LicenseKey, Dimension, Value).Value;
}
