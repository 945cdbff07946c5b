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

        // GetLicenseInfoAsync: GET licenses/{licenseKey}
        licensing.MapGet("/licenses/{licenseKey}", (string licenseKey) =>
            Refuse("The licence key is invalid."));

        // VerifyLicenseAsync: POST licenses/{licenseKey}/products/{productId}/verify
        licensing.MapPost("/licenses/{licenseKey}/products/{productId}/verify", (string licenseKey, string productId) =>
            Refuse("The licence key is invalid."));

        // VerifyDomainAsync: POST licenses/{licenseKey}/domains/{dimension}/{value}/verify (dimension orgId or stackId)
        licensing.MapPost("/licenses/{licenseKey}/domains/{dimension}/{value}/verify", (string licenseKey, string dimension, string value) =>
            Refuse("The licence key is invalid."));

        // VerifyRunnerConsumptionAsync: POST licenses/{licenseKey}/runner/consumption/{jobId}/verify (body not read)
        licensing.MapPost("/licenses/{licenseKey}/runner/consumption/{jobId}/verify", (string licenseKey, string jobId) =>
            Refuse("The licence key is invalid."));

        // The client puts the key into the path unescaped; a key with a '/' or any other request under the
        // prefix lands here and is refused the same way.
        licensing.Map("/{**rest}", (string? rest) =>
            Refuse("The licence key is invalid."));

        return app;
    }

    private static IResult Refuse(string description) =>
        Results.Json(new ErrorBody(LicenseKeyInvalid, description), statusCode: StatusCodes.Status403Forbidden);
}
