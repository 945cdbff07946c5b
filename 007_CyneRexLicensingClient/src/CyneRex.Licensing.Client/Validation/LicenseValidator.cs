/*
 * Answers licensing questions (license info, product license validity, use of a stack or an org,
 * feature use, and runner consumption for a job) from signed tokens held in a persistent cache.
 * Each method builds a token key and asks the cache for the item, passing a factory that calls the
 * licensing service through InvokeTokenFactoryAsync. That factory rejects fresh tokens stamped
 * more than the clock skew away from now, and on technical errors it falls back to the existing
 * cached token. The token that comes back is checked again for its signature and for not lying too
 * far in the future. Caller cancellation passes through; other non-licensing exceptions are
 * wrapped as LicensingError.Unexpected.
 */
using Microsoft.Extensions.Logging;
using CyneRex.Licensing.Tokens;
using CyneRex.Utility.PersistentCache;

namespace CyneRex.Licensing.Client.Validation;

/// <summary>
/// Each of the four token kinds has its own minimum and maximum store age, handed unchanged to the
/// cache; allowableClockSkew is the only bound ValidateToken places on token timestamps.
/// </summary>
internal class LicenseValidator(PersistentCacheManager persistentCache,
																ILicensingServiceClient client,
																ITokenSignatureValidator tokenSignatureValidator,
																ILogger<LicenseValidator> logger,
																TimeSpan minStoreAgeLicenseInfo,
																TimeSpan maxStoreAgeLicenseInfo,
																TimeSpan minStoreAgeLicenseVerification,
																TimeSpan maxStoreAgeLicenseVerification,
																TimeSpan minStoreAgeDomainVerification,
																TimeSpan maxStoreAgeDomainVerification,
																TimeSpan minStoreAgeRunnerConsumptionVerification,
																TimeSpan maxStoreAgeRunnerConsumptionVerification,
																TimeSpan allowableClockSkew) : ILicenseValidator
{
	private readonly PersistentCacheManager mPersistentCache = persistentCache;
	private readonly ILicensingServiceClient mClient = client;
	private readonly ITokenSignatureValidator mTokenSignatureValidator = tokenSignatureValidator;
	private readonly ILogger mLogger = logger;
	private readonly TimeSpan mMinStoreAgeLicenseInfo = minStoreAgeLicenseInfo;
	private readonly TimeSpan mMaxStoreAgeLicenseInfo = maxStoreAgeLicenseInfo;
	private readonly TimeSpan mMinStoreAgeLicenseVerification = minStoreAgeLicenseVerification;
	private readonly TimeSpan mMaxStoreAgeLicenseVerification = maxStoreAgeLicenseVerification;
	private readonly TimeSpan mMinStoreAgeDomainVerification = minStoreAgeDomainVerification;
	private readonly TimeSpan mMaxStoreAgeDomainVerification = maxStoreAgeDomainVerification;
	private readonly TimeSpan mMinStoreAgeRunnerConsumptionVerification = minStoreAgeRunnerConsumptionVerification;
	private readonly TimeSpan mMaxStoreAgeRunnerConsumptionVerification = maxStoreAgeRunnerConsumptionVerification;
	private readonly TimeSpan mAllowableClockSkew = allowableClockSkew;

	public async Task<LicenseInfo> GetLicenseInfoAsync(string licenseKey, CancellationToken cancellationToken = default)
	{
		if (string.IsNullOrWhiteSpace(licenseKey))
		{
			// Argument checks sit outside the try block, so they raise ArgumentException rather
			// than a wrapped LicensingException.
			throw new ArgumentException($"{nameof(licenseKey)} must not be null or empty.");
		}

		try
		{
			var tokenKey = LicenseInfo.GetTokenKey(licenseKey);
			// The factory ignores the key it is given and uses the captured license key;
			// existingToken is passed on so a technical failure can return the cached token
			// instead.
			var validatedToken = await mPersistentCache.GetOrAcquireItemAsync(tokenKey, (key, existingToken, tkn) => InvokeTokenFactoryAsync(t => mClient.GetLicenseInfoAsync(licenseKey, t), existingToken, tkn), mMinStoreAgeLicenseInfo, mMaxStoreAgeLicenseInfo, cancellationToken)
				.ConfigureAwait(false);

			// The upper age bound is TimeSpan.MaxValue because a cached token may be old; only a
			// token stamped more than the skew in the future fails. The signature is checked again
			// because the token may have come from the cache rather than the service.
			ValidateToken(validatedToken, -mAllowableClockSkew, TimeSpan.MaxValue);

			return validatedToken.Info;
		}
		catch (OperationCanceledException ex) when (ex.CancellationToken == cancellationToken)
		{
			throw;
		}
		catch (Exception ex) when (ex is not LicensingException)
		{
			// The filter lets LicensingException, including those from ValidateToken and the
			// service client, propagate unchanged; any other exception is wrapped.
			throw new LicensingException(LicensingError.Unexpected, "Unexpected error while obtaining license info.", ex);
		}
	}

	public async Task ValidateLicenseAsync(string licenseKey, string productId, CancellationToken cancellationToken = default)
	{
		if (string.IsNullOrWhiteSpace(licenseKey))
		{
			throw new ArgumentException($"{nameof(licenseKey)} must not be null or empty.");
		}

		if (string.IsNullOrWhiteSpace(productId))
		{
			throw new ArgumentException($"{nameof(productId)} must not be null or empty.");
		}

		try
		{
			var tokenKey = LicenseVerificationInfo.GetTokenKey(licenseKey, productId);
			var validatedToken = await mPersistentCache.GetOrAcquireItemAsync(tokenKey, (key, existingToken, tkn) => InvokeTokenFactoryAsync(t => mClient.VerifyLicenseAsync(licenseKey, productId, t), existingToken, tkn), mMinStoreAgeLicenseVerification, mMaxStoreAgeLicenseVerification, cancellationToken)
				.ConfigureAwait(false);

			ValidateToken(validatedToken, -mAllowableClockSkew, TimeSpan.MaxValue);
		}
		catch (OperationCanceledException ex) when (ex.CancellationToken == cancellationToken)
		{
			throw;
		}
		catch (Exception ex) when (ex is not LicensingException)
		{
			throw new LicensingException(LicensingError.Unexpected, "Unexpected error while validating the license.", ex);
		}
	}

	public async Task ValidateStackUseAsync(string licenseKey, Guid stackId, CancellationToken cancellationToken = default)
	{
		if (string.IsNullOrWhiteSpace(licenseKey))
		{
			throw new ArgumentException($"{nameof(licenseKey)} must not be null or empty.");
		}

		// The 'D' format (hyphenated, no braces) is used for both the cache key and the request
		// path, so the two stay in step.
		var stackIdString = stackId.ToString("D");

		try
		{
			// Stack and org checks share the domain verification ages and differ only in the
			// dimension string, 'stackId' here and 'orgId' below.
			var tokenKey = DomainVerificationInfo.GetTokenKey(licenseKey, "stackId", stackIdString);
			var validatedToken = await mPersistentCache.GetOrAcquireItemAsync(tokenKey, (key, existingToken, tkn) => InvokeTokenFactoryAsync(t => mClient.VerifyDomainAsync(licenseKey, "stackId", stackIdString, t), existingToken, tkn), mMinStoreAgeDomainVerification, mMaxStoreAgeDomainVerification, cancellationToken)
				.ConfigureAwait(false);

			ValidateToken(validatedToken, -mAllowableClockSkew, TimeSpan.MaxValue);
		}
		catch (OperationCanceledException ex) when (ex.CancellationToken == cancellationToken)
		{
			throw;
		}
		catch (Exception ex) when (ex is not LicensingException)
		{
			throw new LicensingException(LicensingError.Unexpected, $"Unexpected error while validating use of stack with ID '{stackId}'.", ex);
		}
	}

	public async Task ValidateOrgUseAsync(string licenseKey, string orgId, CancellationToken cancellationToken = default)
	{
		if (string.IsNullOrWhiteSpace(licenseKey))
		{
			throw new ArgumentException($"{nameof(licenseKey)} must not be null or empty.");
		}

		if (string.IsNullOrWhiteSpace(orgId))
		{
			throw new ArgumentException($"{nameof(orgId)} must not be null or empty.");
		}

		try
		{
			var tokenKey = DomainVerificationInfo.GetTokenKey(licenseKey, "orgId", orgId);
			var validatedToken = await mPersistentCache.GetOrAcquireItemAsync(tokenKey, (key, existingToken, tkn) => InvokeTokenFactoryAsync(t => mClient.VerifyDomainAsync(licenseKey, "orgId", orgId, t), existingToken, tkn), mMinStoreAgeDomainVerification, mMaxStoreAgeDomainVerification, cancellationToken)
				.ConfigureAwait(false);

			ValidateToken(validatedToken, -mAllowableClockSkew, TimeSpan.MaxValue);
		}
		catch (OperationCanceledException ex) when (ex.CancellationToken == cancellationToken)
		{
			throw;
		}
		catch (Exception ex) when (ex is not LicensingException)
		{
			throw new LicensingException(LicensingError.Unexpected, "Unexpected error while validating use of Salesforce org with ID '" + orgId + "'.", ex);
		}
	}

	public async Task ValidateFeatureUseAsync(string licenseKey, IEnumerable<LicenseFeature> featuresToValidate, CancellationToken cancellationToken = default)
	{
		// A null or empty feature list returns at once, before the license key is examined, so
		// even a blank key passes in that case.
		if (!(featuresToValidate?.Any() ?? false))
		{
			return;
		}

		var licenseInfo = await GetLicenseInfoAsync(licenseKey, cancellationToken).ConfigureAwait(false);
		// Except is a set difference evaluated lazily at Any, so the sequence is enumerated again.
		// Example: validating {A, B} against included {A} leaves {B} and throws
		// Functional_LicenseFeatureExpected.
		var invalidFeaturesInUse = featuresToValidate.Except(licenseInfo.IncludedFeatures);

		if (invalidFeaturesInUse.Any())
		{
			throw new LicensingException(LicensingError.Functional_LicenseFeatureExpected);
		}
	}

	public async Task ValidateRunnerConsumptionAsync(string licenseKey, Guid jobId, TimeSpan requiredDuration, CancellationToken cancellationToken = default)
	{
		if (string.IsNullOrWhiteSpace(licenseKey))
		{
			throw new ArgumentException($"{nameof(licenseKey)} must not be null or empty.");
		}

		// Zero is accepted; only negative durations are refused.
		if (requiredDuration < TimeSpan.Zero)
		{
			throw new ArgumentException($"{nameof(requiredDuration)} must not be negative.");
		}

		try
		{
			// The key depends only on the license key and job ID, so requests for the same job
			// with different durations map to the same cache entry.
			var tokenKey = RunnerConsumptionVerificationInfo.GetTokenKey(licenseKey, jobId);
			var validatedToken = await mPersistentCache.GetOrAcquireItemAsync(tokenKey, (key, existingToken, tkn) => InvokeTokenFactoryAsync(t => mClient.VerifyRunnerConsumptionAsync(licenseKey, jobId, requiredDuration, t), existingToken, tkn), mMinStoreAgeRunnerConsumptionVerification, mMaxStoreAgeRunnerConsumptionVerification, cancellationToken)
				.ConfigureAwait(false);

			ValidateToken(validatedToken, -mAllowableClockSkew, TimeSpan.MaxValue);
		}
		catch (OperationCanceledException ex) when (ex.CancellationToken == cancellationToken)
		{
			throw;
		}
		catch (Exception ex) when (ex is not LicensingException)
		{
			throw new LicensingException(LicensingError.Unexpected, $"Unexpected error while validating runner consumption for job with ID '{jobId}'.", ex);
		}
	}

	/// <summary>
	/// Fresh tokens must lie within the skew on both sides of now, unlike cached ones. Example:
	/// with a 10-minute skew, a response stamped 12 minutes ago fails with
	/// Technical_CachedValidationResultExpired. On a technical LicensingException, the existing
	/// token is returned after a warning if there is one; otherwise, and for every non-technical
	/// error, the exception propagates.
	/// </summary>
	private async Task<Token2<T>> InvokeTokenFactoryAsync<T>(Func<CancellationToken, Task<Token2<T>>> factory, Token2<T>? existingToken, CancellationToken cancellationToken)
		where T : ITokenInfo
	{
		try
		{
			var validatedToken = await factory(cancellationToken).ConfigureAwait(false);

			ValidateToken(validatedToken, -mAllowableClockSkew, mAllowableClockSkew);

			return validatedToken;
		}
		catch (LicensingException ex) when (ex.IsTechnicalError && existingToken != null)
		{
			mLogger.LogWarning(ex, "Transient/technical error during license validation; using existing validation result from cache.");

			return existingToken;
		}
	}

	private void ValidateToken<T>(Token2<T> token, TimeSpan minAge, TimeSpan maxAge)
		where T : ITokenInfo
	{
		// Age is negative for tokens stamped in the future. Example: with a 10-minute skew, minAge
		// is minus ten minutes, so a token stamped 5 minutes ahead has an age of -5 minutes and
		// passes, while one stamped 15 minutes ahead fails.
		var age = DateTime.UtcNow - token.TimestampUtc;

		// The age check runs before the signature check, so a token that is both out of range and
		// badly signed reports the age error.
		if (age < minAge || age > maxAge)
		{
			throw new LicensingException(LicensingError.Technical_CachedValidationResultExpired);
		}

		if (!mTokenSignatureValidator.GetTokenSignatureIsValid(token))
		{
			throw new LicensingException(LicensingError.Technical_InvalidTokenSignatureInResponse);
		}
	}
}
