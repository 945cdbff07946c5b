// Stand-in for the vendor's hosted services of the CyneRex CLI (licensing always refuses; download service), written from the CLI's callers.
// Licensing part: written from 007 LicensingServiceClient. Every call is refused with the error body that
// LicensingServiceClient.HandleResponseAsync deserializes (strictly) into LicensingErrorInfo, so the client
// raises LicensingException with LicensingError.LicenseKeyInvalid. No key is ever accepted, no trial granted,
// no token is ever issued.
namespace CyneRexServices;

public static class Licensing
{
    // The client's base URL is LicensingClientOptions.ServiceBaseUrl with __VERSION__ = ServiceApiVersion ("v1");
    // point it at http://HOST:PORT/licensing/v1/ (trailing slash) and the client appends "licenses/...".
    public const string Prefix = "/licensing/v1";

    // Name of the LicensingError value the client maps the body to.
    public const string LicenseKeyInvalid = "LicenseKeyInvalid";

    // Exactly the two members of LicensingErrorInfo; nothing else, because the client deserializes with
    // MissingMemberHandling.Error and would otherwise fall back to Technical_Other.
    public sealed record ErrorBody(string Error, string Description);

    public static IEndpointRouteBuilder MapLicensing(this IEndpointRouteBuilder app)
    {
        var licensing = app.MapGroup(Prefix);

        // RequestTrialLicenseAsync: POST licenses/trial?productId=...&emailAddress=...
        licensing.MapPost("/licenses/trial", () =>
            Refuse("No trial licence is granted: the licence key is invalid."));

        // Every other request under the prefix, whatever its method, is refused the same way: GetLicenseInfoAsync
        // (GET licenses/{licenseKey}), VerifyLicenseAsync (POST licenses/{licenseKey}/products/{productId}/verify),
        // VerifyDomainAsync (POST licenses/{licenseKey}/domains/{dimension}/{value}/verify, dimension orgId or stackId),
        // VerifyRunnerConsumptionAsync (POST licenses/{licenseKey}/runner/consumption/{jobId}/verify, body not read),
        // and a key with a '/' (the client puts the key into the path unescaped).
        licensing.Map("/{**rest}", (string? rest) =>
            Refuse("The licence key is invalid."));

        return app;
    }

    private static IResult Refuse(string description) =>
        Results.Json(new ErrorBody(LicenseKeyInvalid, description), statusCode: StatusCodes.Status403Forbidden);
}
