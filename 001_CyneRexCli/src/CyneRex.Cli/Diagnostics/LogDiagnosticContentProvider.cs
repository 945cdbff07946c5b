/*
 * Copies the log file kept at a fixed temporary path into the diagnostic storage as CyneRex.log.
 * It skips the copy when that file no longer exists. The work is synchronous and returns a
 * completed task.
 */
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using CyneRex.Core.Diagnostics;
using CyneRex.Core.TempStorage;
using CyneRex.ProgressEx;

namespace CyneRex.Cli.Diagnostics
{
	internal class LogDiagnosticContentProvider
		: IDiagnosticContentProvider
	{
		// Fields
		public static readonly string DiagnosticLogFilePath = Path.GetTempFileName();

		// Methods
		public Task AddDiagnosticContentAsync(ITempStorage storage, ProgressScope progressScope, CancellationToken cancellationToken = default)
		{
			progressScope.UpdateProgress("log file", 0, 0);

			// File.Copy without overwrite throws if the storage already holds a CyneRex.log.
			if (File.Exists(DiagnosticLogFilePath))
				File.Copy(DiagnosticLogFilePath, Path.Combine(storage.DirectoryPath, "CyneRex.log"));

			return Task.CompletedTask;
		}
	}
}
