/*
 * Builds a diagnostic ZIP. Every registered content provider, in enumeration order, adds files to
 * one shared temporary storage and reports through one progress scope. The directory behind that
 * storage is then zipped into the target directory. A bundle can be written only when at least one
 * provider is registered. The storage and the progress scope are disposed only after the ZIP
 * exists, so the gathered files last just for the call.
 */
namespace CyneRex.Core.Diagnostics;

using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading.Tasks;
using CyneRex.Core.TempStorage;
using CyneRex.ProgressEx;

/// <inheritdoc />
internal class DiagnosticBundleWriter : IDiagnosticBundleWriter
{
    private readonly IEnumerable<IDiagnosticContentProvider> mContentProviders;
    private readonly ITempStorageFactory mTempStorageFactory;
    private readonly IProgressScopeProvider mProgressScopeProvider;

    public DiagnosticBundleWriter(IEnumerable<IDiagnosticContentProvider> contentProviders, ITempStorageFactory tempStorageFactory, IProgressScopeProvider progressScopeProvider)
    {
        this.mContentProviders = contentProviders;
        this.mTempStorageFactory = tempStorageFactory;
        this.mProgressScopeProvider = progressScopeProvider;
    }

    public Task<bool> GetCanWriteDiagnosticBundleAsync() => Task.FromResult(this.mContentProviders.Any());

    public async Task<string> WriteDiagnosticBundleAsync(string directoryPath)
    {
        using var progressScope = this.mProgressScopeProvider.CreateScope("Write diagnostic bundle", "items");
        using var tempStorage = this.mTempStorageFactory.CreateTempStorage();

        // Providers run one after another, and each awaits the previous one, because they all
        // write into the same temporary directory.
        foreach (var contentProvider in this.mContentProviders)
        {
            await contentProvider.AddDiagnosticContentAsync(tempStorage, progressScope).ConfigureAwait(false);
        }

        // The name carries the UTC time to the second, formatted with the invariant culture, so it
        // does not depend on the user's locale. Only this file name, not the full path, is
        // returned.
        var fileName = string.Format(CultureInfo.InvariantCulture, "CyneRex-diagnostics-{0:yyyyMMdd-HHmmss}.zip", DateTime.UtcNow);
        Directory.CreateDirectory(directoryPath);
        ZipFile.CreateFromDirectory(tempStorage.DirectoryPath, Path.Combine(directoryPath, fileName));
        return fileName;
    }
}
