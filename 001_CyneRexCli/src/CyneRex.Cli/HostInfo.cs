/*
 * Reports facts about the running host: the version from the executing assembly's
 * informational-version attribute, and a short runtime identifier made from the operating system
 * and the process bitness. Both methods use the Try pattern, returning false instead of throwing.
 */
using Semver;
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

#nullable enable

namespace CyneRex.Cli;

static class HostInfo
{
    public static bool TryGetCurrentVersion(out SemVersion currentVersion)
    {
        var versionString = Assembly.GetExecutingAssembly().GetCustomAttributes(false).OfType<AssemblyInformationalVersionAttribute>().FirstOrDefault()?.InformationalVersion;
        // Strict style means the text must be a complete semantic version; anything looser makes
        // the method return false.
        return SemVersion.TryParse(versionString, SemVersionStyles.Strict, out currentVersion);
    }
    
    public static bool TryGetCurrentRuntimeId(out string? runtimeId)
    {
        string osString;

        // The checks run in order Windows, macOS, Linux; any other platform yields null and false.
        if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            osString = "win";
        else if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
            osString = "osx";
        else if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
            osString = "linux";
        else
        {
            runtimeId = null;
            return false;
        }

        // Only the process bitness is checked, so every 64-bit process maps to x64; for example, a
        // 64-bit Linux process gives "linux-x64".
        var bitnessString = Environment.Is64BitProcess ? "x64" : "x86";

        runtimeId = $"{osString}-{bitnessString}";
        return true;
    }
}
