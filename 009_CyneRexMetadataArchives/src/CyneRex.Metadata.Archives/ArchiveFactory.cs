/*
 * Builds Archive objects over a file storage and decides from the root listing whether the storage
 * holds one package or one directory per package. LoadAsync lists the root once and reads the root
 * manifest only when one exists, to name the package. It wraps any failure in a general exception.
 * CreateAsync first checks CanCreateAsync and proceeds only when no visible files sit at the root,
 * then makes a multi-package archive.
 */
using Microsoft.Extensions.Logging;
using CyneRex.Core.FileStorage;
using CyneRex.Metadata.Describe;

namespace CyneRex.Metadata.Archives;

internal class ArchiveFactory : IArchiveFactory
{
    private readonly ILoggerFactory mLoggerFactory;
    private readonly IMetadataItemNameParser mMetadataItemNameParser;
    private readonly ILogger mLogger;

    public ArchiveFactory(ILoggerFactory loggerFactory, IMetadataItemNameParser metadataItemNameParser)
    {
        mLoggerFactory = loggerFactory;
        mMetadataItemNameParser = metadataItemNameParser;
        mLogger = loggerFactory.CreateLogger<ArchiveFactory>();
    }

    public async Task<Archive> LoadAsync(IFileStorage storage, MetadataDescription metadataDescription, bool containsSourceFilesInMdapiFormat = true, bool allowServerRestore = true)
    {
        try
        {
            var filePaths = (await storage.ListAsync(string.Empty).ConfigureAwait(false)).ToArray();
            var hasRootManifest = filePaths.Contains(Package.ManifestFileName, StringComparer.Ordinal);
            var topDirectoryNames = Archive.GetTopDirectoryNames(filePaths);
            // Single-package when package.xml is at the root, when there are no visible top
            // directories at all (an empty storage too), or when any top directory is a known type
            // directory. E.g. a top directory named after a type's ArchiveDirectoryName makes it
            // single-package, while only pkgA and pkgB with no root manifest give a multi-package
            // archive.
            var isSinglePackage = hasRootManifest
                || !topDirectoryNames.Any()
                || topDirectoryNames.Any(directoryName => metadataDescription.GetTypesInDirectory(directoryName).Any());

            var singlePackageName = Package.UnpackagedName;
            if (hasRootManifest)
            {
                var manifest = PackageManifest.Parse(await XmlComponent.LoadAsync(storage, Package.ManifestFileName).ConfigureAwait(false));
                // A manifest without a full name leaves the unpackaged name.
                singlePackageName = manifest.FullName ?? Package.UnpackagedName;
            }

            mLogger.LogDebug(isSinglePackage ? $"Loaded a single-package archive (package '{singlePackageName}')." : $"Loaded a multi-package archive with packages [{string.Join(", ", topDirectoryNames)}].");
            return new Archive(storage, metadataDescription, mLoggerFactory, mMetadataItemNameParser, isSinglePackage, singlePackageName);
        }
        catch (Exception ex)
        {
            throw new Exception("Error while loading the metadata archive.", ex);
        }
    }

    public async Task<bool> CanCreateAsync(IFileStorage storage, bool containSourceFilesInMdapiFormat = true)
    {
        var filePaths = await storage.ListAsync(string.Empty).ConfigureAwait(false);
        // False as soon as any root-level path (no separator) is not hidden with a leading dot. An
        // empty storage, or one holding only directories and hidden root files, passes.
        return !filePaths.Any(filePath => !filePath.Contains(MetadataPathHelper.PathSeperator) && !filePath.StartsWith('.'));
    }

    public async Task<Archive> CreateAsync(IFileStorage storage, MetadataDescription metadataDescription, bool containSourceFilesInMdapiFormat = true)
    {
        if (!await CanCreateAsync(storage, containSourceFilesInMdapiFormat).ConfigureAwait(false))
            throw new Exception("A metadata archive cannot be created here because files exist at the root of the storage.");
        // Always multi-package, so packages are whatever top directories files are later written
        // into.
        return new Archive(storage, metadataDescription, mLoggerFactory, mMetadataItemNameParser, false, Package.UnpackagedName);
    }
}
