/*
 * Codes for licensing failures. LicensingException counts TransientError and every name beginning
 * with Technical_ as technical errors.
 */
namespace CyneRex.Licensing;

public enum LicensingError
{
	Unexpected,
	TransientError,
	LicenseKeyInvalid,
	TrialPeriodExpired,
	SubscriptionExpired,
	CommandNotLicensed,
	LicenseKeyAlreadyActivated,
	TrialLicenseExpired,
	InvalidEmail,
	Functional_LicenseFeatureExpected,
	Technical_HttpError,
	Technical_BadRequest,
	Technical_Other,
	Technical_CachedValidationResultExpired,
	Technical_InvalidTokenSignatureInResponse,
}
