/*
 * Declares the licensing service calls: one that requests a trial license and returns no token,
 * and four that each return a signed Token2 whose info type matches the call, all with an optional
 * cancellation token.
 */
using CyneRex.Licensing.Tokens;

namespace CyneRex.Licensing.Client;

public interface ILicensingServiceClient
{
	Task RequestTrialLicenseAsync(string productId, string emailAddress, CancellationToken cancellationToken = default);
	Task<Token2<LicenseInfo>> GetLicenseInfoAsync(string licenseKey, CancellationToken cancellationToken = default);
	Task<Token2<LicenseVerificationInfo>> VerifyLicenseAsync(string licenseKey, string productId, CancellationToken cancellationToken = default);
	Task<Token2<DomainVerificationInfo>> VerifyDomainAsync(string licenseKey, string dimension, string value, CancellationToken cancellationToken = default);
	Task<Token2<RunnerConsumptionVerificationInfo>> VerifyRunnerConsumptionAsync(string licenseKey, Guid jobId, TimeSpan requestedDuration, CancellationToken cancellationToken = default);
}
