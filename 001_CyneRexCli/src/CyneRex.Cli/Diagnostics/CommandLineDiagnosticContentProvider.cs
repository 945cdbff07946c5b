/*
 * Writes the process's full command line into Command.txt in the diagnostic temp storage
 * directory, first reporting the step to the progress scope with zero counts.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using CyneRex.Core.Diagnostics;
using CyneRex.Core.TempStorage;
using CyneRex.ProgressEx;

namespace CyneRex.Cli.Diagnostics
{
	internal class CommandLineDiagnosticContentProvider
		: IDiagnosticContentProvider
	{
		// Methods
		public async Task AddDiagnosticContentAsync(ITempStorage storage, ProgressScope progressScope, CancellationToken cancellationToken = default)
		{
			progressScope.UpdateProgress("command text", 0, 0);
			// WriteAllTextAsync creates the file or overwrites an existing one, and stops early if
			// the token is cancelled.
			await File.WriteAllTextAsync(Path.Combine(storage.DirectoryPath, "Command.txt"), Environment.CommandLine, cancellationToken).ConfigureAwait(false);
		}
	}
}
