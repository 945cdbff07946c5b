// Stand-in for the vendor's hosted services of the CyneRex CLI (licensing always refuses; download service), written from the CLI's callers.
// Download part: written from 001 UpdateChecker. Answers GET cli/{runtimeId}/latest/zip with the DownloadInfo JSON
// the checker reads; the latest version comes from the setting Download:LatestVersion (default 1.0.0).
using System.Text.RegularExpressions;

namespace CyneRexServices;

public static partial class Download
{
    // AddUpdateChecker replaces __VERSION__ in the download base URL with "v2"; point it at
    // http://HOST:PORT/download/__VERSION__/ (or .../download/v2/) and the checker appends "cli/...".
    public const string Prefix = "/download/v2";

    public const string LatestVersionKey = "Download:LatestVersion";
    public const string DefaultLatestVersion = "1.0.0";

    // Field names as UpdateChecker.DownloadInfo / DownloadVersion take them (Newtonsoft, constructor parameters).
    public sealed record DownloadVersion(int Major, int Minor, int Patch, string? Prerelease, string? Build);
    public sealed record DownloadInfo(string RuntimeId, DownloadVersion Version, string Format, string DownloadUrl);

    public static IEndpointRouteBuilder MapDownload(this IEndpointRouteBuilder app)
    {
        var download = app.MapGroup(Prefix);

        // UpdateChecker.CheckForUpdateAsync: GET cli/{runtimeId}/latest/zip
        download.MapGet("/cli/{runtimeId}/latest/zip", (string runtimeId, HttpRequest request, IConfiguration configuration) =>
        {
            var versionText = configuration[LatestVersionKey];
            if (string.IsNullOrWhiteSpace(versionText))
            {
                versionText = DefaultLatestVersion;
            }

            var version = ParseVersion(versionText);
            if (version is null)
            {
                return Results.Problem($"Setting {LatestVersionKey} '{versionText}' is not a semantic version (MAJOR.MINOR.PATCH[-PRERELEASE][+BUILD]).");
            }

            // The checker reads downloadUrl as a Uri but never fetches it; the stand-in hosts no packages.
            var downloadUrl = $"{request.Scheme}://{request.Host}{request.PathBase}{Prefix}/cli/{Uri.EscapeDataString(runtimeId)}/{Uri.EscapeDataString(versionText.Trim())}/zip";

            return Results.Json(new DownloadInfo(runtimeId, version, "zip", downloadUrl));
        });

        return app;
    }

    private static DownloadVersion? ParseVersion(string text)
    {
        var match = SemVerRegex().Match(text.Trim());
        if (!match.Success)
        {
            return null;
        }

        return new DownloadVersion(
            int.Parse(match.Groups["major"].Value),
            int.Parse(match.Groups["minor"].Value),
            int.Parse(match.Groups["patch"].Value),
            match.Groups["pre"].Success ? match.Groups["pre"].Value : null,
            match.Groups["build"].Success ? match.Groups["build"].Value : null);
    }

    [GeneratedRegex(@"^(?<major>0|[1-9]\d{0,8})\.(?<minor>0|[1-9]\d{0,8})\.(?<patch>0|[1-9]\d{0,8})(?:-(?<pre>[0-9A-Za-z-]+(?:\.[0-9A-Za-z-]+)*))?(?:\+(?<build>[0-9A-Za-z-]+(?:\.[0-9A-Za-z-]+)*))?$")]
    private static partial Regex SemVerRegex();
}
