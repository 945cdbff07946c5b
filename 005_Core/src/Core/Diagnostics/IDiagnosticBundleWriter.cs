namespace CyneRex.Core.Diagnostics;

using System.Threading.Tasks;

/// <summary>
/// Writes a ZIP file of what the diagnostic content providers gather.
/// </summary>
public interface IDiagnosticBundleWriter
{
    Task<bool> GetCanWriteDiagnosticBundleAsync();

    /// <summary>
    /// Writes the bundle into the directory and returns the bundle's file name.
    /// </summary>
    Task<string> WriteDiagnosticBundleAsync(string directoryPath);
}
