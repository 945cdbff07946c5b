/*
 * Pairs the configured Git executable path with the version parsed from its output.
 */
using Semver;

namespace CyneRex.Git;

public class GitVersionInfo
{
    public GitVersionInfo(string path, SemVersion version)
    {
        Path = path;
        Version = version;
    }

    public string Path { get; }

    public SemVersion Version { get; }
}
