using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text.RegularExpressions;

namespace CyneRex.Git.Models;

/// <summary>
/// Reads the location of a remote Git repository as Git takes it: a URL (http, https, ssh, git, file), a local path,
/// or the scp-like form <c>user@host:path</c> (read as the ssh URL it stands for).
/// </summary>
public static class GitUrl
{
    private static readonly string[] sSchemes = { "http", "https", "ssh", "git", "file" };
    private static readonly Regex sScpLikeRegex = new(@"^(?<user>[^@/:\s]+@)?(?<host>[^@/:\s]+):(?<path>[^/\s][^\s]*)$", RegexOptions.CultureInvariant);

    public static bool TryParseUri(string? value, [NotNullWhen(true)] out Uri? uri)
    {
        uri = null;

        if (string.IsNullOrWhiteSpace(value))
        {
            return false;
        }

        if (Uri.TryCreate(value, UriKind.Absolute, out var absoluteUri) && sSchemes.Contains(absoluteUri.Scheme, StringComparer.OrdinalIgnoreCase))
        {
            uri = absoluteUri;
            return true;
        }

        var match = sScpLikeRegex.Match(value);
        if (match.Success)
        {
            return Uri.TryCreate($"ssh://{match.Groups["user"].Value}{match.Groups["host"].Value}/{match.Groups["path"].Value}", UriKind.Absolute, out uri);
        }

        return false;
    }
}
