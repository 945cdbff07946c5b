using CyneRex.Licensing.Tokens;
using CyneRex.Utility.PersistentCache;

namespace CyneRex.Licensing;

/// <summary>
/// The signed answer of the licensing service that a license key may consume runner time for a job.
/// </summary>
public class RunnerConsumptionVerificationInfo : ITokenInfo
{
	public static PersistentCacheKey<Token2<RunnerConsumptionVerificationInfo>> GetTokenKey(string licenseKey, Guid jobId) => new($"RunnerConsumptionVerification|{licenseKey}|{jobId:D}");

	public string LicenseKey { get; set; } = "";
	public Guid JobId { get; set; }
	public DateTime TimestampUtc { get; set; }

	public string GetTokenKey() => GetTokenKey(LicenseKey, JobId).Value;
}
