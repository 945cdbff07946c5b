namespace CyneRex.Utility;

using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;

/// <summary>
/// Reads a text file that is embedded in an assembly, named by its path relative to the project folder.
/// </summary>
public static class EmbeddedFileHelper
{
    public static async Task<string> ReadEmbeddedFileAsync(Assembly assembly, string relativePath)
    {
        var resourceSuffix = relativePath.Replace('\\', '.').Replace('/', '.');
        var resourceName = assembly.GetManifestResourceNames()
            .FirstOrDefault(name => name == resourceSuffix || name.EndsWith("." + resourceSuffix, StringComparison.Ordinal))
            ?? throw new FileNotFoundException($"No file '{relativePath}' is embedded in assembly '{assembly.GetName().Name}'.");

        using var stream = assembly.GetManifestResourceStream(resourceName)!;
        using var reader = new StreamReader(stream);
        return await reader.ReadToEndAsync().ConfigureAwait(false);
    }
}
