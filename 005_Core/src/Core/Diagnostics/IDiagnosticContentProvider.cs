namespace CyneRex.Core.Diagnostics;

using System.Threading;
using System.Threading.Tasks;
using CyneRex.Core.TempStorage;
using CyneRex.ProgressEx;

/// <summary>
/// Adds files to a diagnostic bundle.
/// </summary>
public interface IDiagnosticContentProvider
{
    Task AddDiagnosticContentAsync(ITempStorage storage, ProgressScope progressScope, CancellationToken cancellationToken = default);
}
