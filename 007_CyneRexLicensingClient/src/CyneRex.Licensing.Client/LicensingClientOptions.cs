/*
 * Holds the settings for the licensing client: the service base address and access key, the PEM
 * public key used to check token signatures, a tolerated clock skew, and a minimum and maximum
 * store age for each of four kinds of token (license info, license verification, domain
 * verification and runner consumption).
 */
namespace CyneRex.Licensing.Client;

public class LicensingClientOptions
{
	public const string ProductionServiceBaseUrl = "https://prod.licensing.example/account/__VERSION__/";
	public const string ServiceApiVersion = "v1";
	/// <summary>
	/// Default value of TokenSignatureValidationPublicKey; it has to be the public half of the key
	/// pair the service signs tokens with, or every signature check fails.
	/// </summary>
	private const string mTokenSignatureValidationPublicKey = "-----BEGIN PUBLIC KEY-----\nMIICIjANBgkqhkiG9w0BAQEFAAOCAg8AMIICCgKCAgEAnQt12R6IT1/SnrR7FQJH\nU/GsoEehXAXm+icur7gbEDgjsWu23wxX90RidhPjh39LqUSQA8t8XvQKfLJZ+k87\nsyQgliUU1nZ4lLP3C7RVnXYJk71GKXGsTMrXEtL5/qDs/6s8/ebUKpK3zjCl3diW\ngt0G4HcfA9Y2HkdrQTDtbogrKHMhfgw3Ndc1zZ68Mihq6veNCI97C1Jqy1fNJAQR\nTH5LhK3ioVsnyUq/qnALUGapffu6g1RGqpLUJaDeIqIB/Oq1MjC328G7wLV6/hme\nUqYAXgLV9O4fdahfWVP7CmTJypYhTGhXvOhdinGSV540LD8Zq8NiaqF9TSpKMjht\n0P+7LSzrp25u1YGsJndVELuaMeGYRaPVj0Zi++DoWO38FyFUw0SEgF3zvcx1cOoj\nHRxXpIguJCC522u68BSbmtPooRg1Kwer2BBY34sCDLyYNI4YuNhd0G0A4kzFL/Dx\nc0D5tdbO81g6X2pA7zDs/LdT/yacuTGAdpUaS1ZrPBDVCTBovJDPuVtMF51eTE7M\n/cu8sB74853hmt7Bhw1Sz9bnVZ8u6n2j8gwS8OT/PQUInV8YWIefLdAVauEkHd0C\nJrV3Bi1SnLjZm5jDhRAS5lWvcHMMJe53HrrfxY5RGm9ox78Sd92vZtyq8Ji/NtPT\npE8P9VO24q1nw7tD+GvQ29MCAwEAAQ==\n-----END PUBLIC KEY-----";
	public string? ServiceAccessKey { get; set; }
	public Uri ServiceBaseUrl { get; set; } = new Uri(ProductionServiceBaseUrl);
	public TimeSpan AllowableClockSkew { get; set; } = TimeSpan.FromMinutes(10);
	/// <summary>
	/// License info is the only kind whose default minimum store age is zero; the other three start
	/// at hours or days.
	/// </summary>
	public TimeSpan MinStoreAgeLicenseInfo { get; set; } = TimeSpan.Zero;
	public TimeSpan MaxStoreAgeLicenseInfo { get; set; } = TimeSpan.FromDays(3);
	public TimeSpan MinStoreAgeLicenseVerification { get; set; } = TimeSpan.FromHours(48);
	public TimeSpan MaxStoreAgeLicenseVerification { get; set; } = TimeSpan.FromDays(21);
	public TimeSpan MinStoreAgeDomainVerification { get; set; } = TimeSpan.FromHours(4);
	public TimeSpan MaxStoreAgeDomainVerification { get; set; } = TimeSpan.FromDays(2);
	public TimeSpan MinStoreAgeRunnerConsumptionVerification { get; set; } = TimeSpan.FromDays(20);
	public TimeSpan MaxStoreAgeRunnerConsumptionVerification { get; set; } = TimeSpan.FromDays(30);
	public string TokenSignatureValidationPublicKey { get; set; } = mTokenSignatureValidationPublicKey;
}
