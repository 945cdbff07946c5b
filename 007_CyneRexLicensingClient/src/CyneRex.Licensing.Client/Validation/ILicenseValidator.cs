/*
 * Declares the license checks: reading a key's license info, and validating a key against a
 * product, a stack, an org, a set of features, or requested runner time for a job.
 */
namespace CyneRex.Licensing.Client.Validation;

public interface ILicenseValidator
{
	Task<LicenseInfo> GetLicenseInfoAsync(string licenseKey, CancellationToken cancellationToken = default);
	Task ValidateLicenseAsync(string licenseKey, string productId, CancellationToken cancellationToken = default);
	Task ValidateStackUseAsync(string licenseKey, Guid stackId, CancellationToken cancellationToken = default);
	Task ValidateOrgUseAsync(string licenseKey, string orgId, CancellationToken cancellationToken = default);
	Task ValidateFeatureUseAsync(string licenseKey, IEnumerable<LicenseFeature> features, CancellationToken cancellationToken = default);
	Task ValidateRunnerConsumptionAsync(string licenseKey, Guid jobId, TimeSpan requestedDuration, CancellationToken cancellationToken = default);
}
