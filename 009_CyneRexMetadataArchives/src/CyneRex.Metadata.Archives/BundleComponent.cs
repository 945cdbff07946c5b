using System.Collections.Immutable;
using Microsoft.Extensions.Logging;
using CyneRex.Core.FileStorage;

namespace CyneRex.Metadata.Archives
{
    /// <summary>
    /// A single component, comprised of one or more files, in an <see cref="IArchive"/>.
    /// </summary>
    public class BundleComponent : Component
    {
        readonly ILogger mLogger;

        /// <summary>
        /// Creates a new <see cref="BundleComponent"/> that represents a component whose path is given by
        /// <paramref name="filePath"/>, or returns <c>null</c> if there is no such component within the package.
        /// </summary>
        /// <param name="package">The package to which this component belongs.</param>
        /// <param name="storage">The file storage to which this component belongs.</param>
        /// <param name="loggerFactory">
        /// The factory for logging infrastructure that is passed to the <see cref="ILogger"/> inside
        /// this instance.
        /// </param>
        /// <param name="typeDescription">The type of the component.</param>
        /// <param name="filePath">The path of the component defining file.</param>
        /// <param name="relativeFilePath">The file path relative to the containing package archive directory.</param>
        /// <returns>The component.</returns>
        public static async Task<BundleComponent?> CreateBundleComponentAsync(
            Package package,
            IFileStorage storage,
            ILoggerFactory loggerFactory,
            IMetadataItemNameParser metadataItemNameParser,
            Describe.MetadataTypeDescription typeDescription,
            string filePath,
            string relativeFilePath)
        {
            try
            {
                var bundleName = MetadataPathHelper.GetContainingDirectoryName(filePath);

                // A bundle yields a component only for its definition file, whose name must match
                // its directory name. For example, a relativeFilePath of "myCmp/myCmp.js" with
                // bundleName "myCmp" matches for LightningComponentBundle, while "myCmp/helper.js"
                // does not. The string comparison is ordinal and case-sensitive.
                bool IsExpectedBundleDefinitionFileName()
                {
                    // Aura bundles accept any of the five listed definition extensions. Type names
                    // other than the two listed never match, so they always produce null.
                    return typeDescription.Name switch
                    {
                        "LightningComponentBundle" => (relativeFilePath == bundleName + @"/" + bundleName + ".js"),
                        "AuraDefinitionBundle" => (relativeFilePath == bundleName + @"/" + bundleName + ".app" || relativeFilePath == bundleName + @"/" + bundleName + ".cmp" || relativeFilePath == bundleName + @"/" + bundleName + ".evt" || relativeFilePath == bundleName + @"/" + bundleName + ".intf" || relativeFilePath == bundleName + @"/" + bundleName + ".tokens"),
                        _ => false,
                    };
                }

                // Every other file in the bundle directory returns null here, so scanning all
                // files produces one component per bundle rather than one per file.
                if (!IsExpectedBundleDefinitionFileName())
                    return default;

                var bundleDirectoryPath = MetadataPathHelper.GetContainingDirectoryPath(filePath);
                var bundleApplicationFileName = Path.GetFileName(filePath);

                // The listing is sorted ordinally so that the file order, and every list derived
                // from it, does not depend on the order the storage returns.
                var bundleDirectoryFileNames = (await storage.ListAsync(bundleDirectoryPath).ConfigureAwait(false))
                    .OrderBy(fileName => fileName, StringComparer.Ordinal).ToImmutableArray();

                return new BundleComponent(package, storage, loggerFactory, metadataItemNameParser, typeDescription,
                    bundleName, bundleDirectoryPath, bundleDirectoryFileNames, bundleApplicationFileName);
            }
            catch (Exception e)
            {
                // This also wraps the ArgumentException thrown by the constructor, so callers see
                // it only as the inner exception.
                throw new Exception($@"Error while creating bundle component from file '{filePath}'.", e);
            }
        }

        BundleComponent(Package package, IFileStorage storage, ILoggerFactory loggerFactory,
            IMetadataItemNameParser metadataItemNameParser, Describe.MetadataTypeDescription typeDescription, string name,
            string bundleDirectoryPath, IReadOnlyList<string> filePathsRelativeToBundleRoot,
            string bundleApplicationFileName)
            : base(package, storage, loggerFactory, metadataItemNameParser, typeDescription, name)
        {
            // Both the factory and CloneIntoAsync construct through here, so every instance has a
            // bundle type description.
            if (!typeDescription.IsBundle)
            {
                throw new ArgumentException(
                    $@"Components of type {typeDescription.Name} are not supported by the {nameof(BundleComponent)} class.",
                    nameof(typeDescription));
            }

            mLogger = loggerFactory.CreateLogger<BundleComponent>();

            BundleDirectoryPath = bundleDirectoryPath;
            FilePathsRelativeToBundleRoot = filePathsRelativeToBundleRoot;
            BundleApplicationFileName = bundleApplicationFileName;
        }

        /// <summary>
        /// Aura components (<c>./aura/COMP_NAME/COMP_NAME.app</c>),
        /// Lightning web components (<c>./lwc/COMP_NAME/COMP_NAME.js</c>).
        /// The file name of the definition of the bundle.
        /// </summary>
        public string BundleApplicationFileName { get; }

        /// <summary>
        /// The path of the directory containing the bundle.
        /// </summary>
        public string BundleDirectoryPath { get; }

        /// <summary>
        /// The names of the files in the bundle relative to the bundle root.
        /// </summary>
        public IReadOnlyList<string> FilePathsRelativeToBundleRoot { get; private set; }

        /// <summary>
        /// Returns a new instance of <see cref="BundleComponent"/> that represents this component
        /// within the package directory at <paramref name="packageDirectoryPath"/> in the given
        /// <paramref name="storage"/>.
        /// </summary>
        /// <param name="storage">The file storage into which this instance is to be cloned.</param>
        /// <param name="packageDirectoryPath">
        /// The root directory of the package into which this instance is to be cloned.
        /// </param>
        /// <returns>The cloned instance.</returns>
        /// <remarks>
        /// This instance is not changed in any way, and no files are copied.
        /// </remarks>
        public override Task<Component> CloneIntoAsync(IFileStorage storage, string packageDirectoryPath)
        {
            try
            {
                // The clone's directory is derived from the target package root, the type's
                // archive directory name and the component name. The file list and definition file
                // name carry over unchanged.
                var newBundleDirectoryPath = MetadataPathHelper.CombinePath(new string[] { packageDirectoryPath,
                    TypeDescription.ArchiveDirectoryName, Name });

                return Task.FromResult<Component>(new BundleComponent(Package, storage, LoggerFactory,
                    MetadataItemNameParser, TypeDescription, Name, newBundleDirectoryPath,
                    FilePathsRelativeToBundleRoot, BundleApplicationFileName));
            }
            catch (Exception e)
            {
                throw new Exception(
                    $@"Error while cloning {Type} '{Name}' at path '{BundleDirectoryPath}' into package at path '{packageDirectoryPath}'.",
                    e);
            }
        }

        /// <summary>
        /// Copies the contents of the given <paramref name="other"/> component into this instance.
        /// </summary>
        /// <param name="other">The component whose contents to copy.</param>
        /// <returns>A task that represents the operation.</returns>
        public override async Task CopyFromAsync(Component other)
        {
            VerifyIsSameAs(other);

            try
            {
                // If other is not a BundleComponent, this cast throws InvalidCastException, which
                // is wrapped below.
                var otherComponent = (BundleComponent)other;

                // The whole directory is deleted before writing. Without this, files that exist
                // here but not in other would survive the copy.
                await DeleteAsync().ConfigureAwait(false);

                // One task runs per file and they write in parallel. If any read or write fails,
                // WhenAll throws, the directory is left partly written, and the file list below is
                // not updated.
                await Task.WhenAll(otherComponent.FilePathsRelativeToBundleRoot
                    .Select(fileName => Task.Run(async () =>
                    {
                        // The source stream is disposed only after its contents have been written.
                        using var metaFileReadStream = await otherComponent.OpenFileReadAsync(fileName)
                            .ConfigureAwait(false);
                        await WriteFileAsync(fileName, metaFileReadStream).ConfigureAwait(false);
                    })).ToArray()).ConfigureAwait(false);

                // The file list is replaced only after every write has succeeded, so it never
                // names files that the copy did not produce.
                FilePathsRelativeToBundleRoot = otherComponent.FilePathsRelativeToBundleRoot;
            }
            catch (Exception e)
            {
                throw new Exception(
                    $@"Error while copying other {other.Type} into {Type} '{Name}' at path '{BundleDirectoryPath}'.",
                    e);
            }
        }

        /// <summary>
        /// Deletes this bundle component from its containing file storage.
        /// </summary>
        /// <remarks>
        /// This instance remains valid after calling this method, but it will refer to a bundle
        /// that no longer exists.
        /// </remarks>
        public override async Task DeleteAsync()
        {
            try
            {
                // The whole bundle directory is removed, including any files that are not in
                // FilePathsRelativeToBundleRoot.
                await Storage.DeleteDirectoryAsync(BundleDirectoryPath).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                throw new Exception(
                    $@"Error while deleting {Type} '{Name}' at path '{BundleDirectoryPath}'.", e);
            }
        }

        /// <summary>
        /// Opens the file, <paramref name="fileName"/>, in the bundle directory as a read-only
        /// stream returning the contents.
        /// </summary>
        /// <param name="fileName">The file name of the file to open relative to the bundle root directory.</param>
        public async Task<Stream> OpenFileReadAsync(string fileName)
        {
            try
            {
                return await Storage.OpenReadAsync(BuildFullPath(fileName)).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                throw new Exception(
                    $@"Error while opening file '{fileName}' in {Type} '{Name}' at path '{BundleDirectoryPath}' for reading.",
                    e);
            }
        }

        /// <summary>
        /// Opens the file, <paramref name="fileName"/>, in the bundle directory for writing
        /// as a stream.
        /// </summary>
        /// <param name="fileName">The file name of the file to open.</param>
        public async Task<Stream> OpenFileWriteAsync(string fileName)
        {
            try
            {
                return await Storage.OpenWriteAsync(BuildFullPath(fileName)).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                throw new Exception(
                    $@"Error while opening file '{fileName}' in {Type} '{Name}' at path '{BundleDirectoryPath}' for writing.",
                    e);
            }
        }

        /// <summary>
        /// Reads the contents of the file, <paramref name="fileName"/>, in the bundle directory.
        /// </summary>
        public async Task<ReadOnlyMemory<byte>> ReadFileAsync(string fileName)
        {
            try
            {
                return await Storage.ReadAsync(BuildFullPath(fileName)).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                throw new Exception(
                    $@"Error while reading file '{fileName}' in {Type} '{Name}' at path '{BundleDirectoryPath}'.",
                    e);
            }
        }

        /// <summary>
        /// Writes the <paramref name="content"/> to the file, <paramref name="fileName"/>, in the bundle directory.
        /// </summary>
        /// <param name="fileName">The name of the file relative to the bundle root.</param>
        /// <param name="content">The content to write.</param>
        public async Task WriteFileAsync(string fileName, ReadOnlyMemory<byte> content)
        {
            try
            {
                await Storage.WriteAsync(BuildFullPath(fileName), content).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                throw new Exception(
                    $@"Error while writing file '{fileName}' in {Type} '{Name}' at path '{BundleDirectoryPath}'.",
                    e);
            }
        }

        /// <summary>
        /// Writes the contents of the stream, <paramref name="content"/>, to the file, <paramref name="fileName"/>,
        /// in the bundle directory.
        /// </summary>
        public async Task WriteFileAsync(string fileName, Stream content)
        {
            try
            {
                await Storage.WriteAsync(BuildFullPath(fileName), content).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                throw new Exception(
                    $@"Error while writing file '{fileName}' in {Type} '{Name}' at path '{BundleDirectoryPath}'.",
                    e);
            }
        }

        /// <summary>
        /// Determines whether this bundle exists in the given <paramref name="storage"/> under the
        /// directory <paramref name="directoryPath"/>.
        /// </summary>
        /// <param name="storage">The file storage to check for existence against.</param>
        /// <param name="directoryPath">
        /// The directory path, within the given <paramref name="storage"/>, to look for this bundle.
        /// </param>
        /// <returns>
        /// A value indicating whether the bundle has been found within the given <paramref name="storage"/>
        /// under the specified <paramref name="directoryPath"/>.
        /// </returns>
        public override async Task<bool> GetExistsInAsync(IFileStorage storage, string directoryPath)
        {
            try
            {
                // Existence is decided by the definition file alone; other files in the bundle are
                // not checked. BundleDirectoryPath is combined beneath directoryPath, so it is
                // treated as a relative path here.
                var metaFilePath =
                    MetadataPathHelper.CombinePath(new string[] { directoryPath, BundleDirectoryPath, BundleApplicationFileName });

                return await storage.GetExistsAsync(metaFilePath).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                throw new Exception(
                    $@"Error while determining whether {Type} '{Name}' at path '{BundleDirectoryPath}' exists in directory '{directoryPath}'.",
                    e);
            }
        }

        /// <summary>
        /// Lists the files that are part of this component.
        /// </summary>
        public override Task<IEnumerable<string>> ListFilesAsync()
        {
            try
            {
                // ToArray forces the paths to be built inside the try block. A lazy sequence would
                // throw outside it, without the added context.
                return Task.FromResult<IEnumerable<string>>(
                    FilePathsRelativeToBundleRoot.Select(BuildFullPath).ToArray());
            }
            catch (Exception e)
            {
                throw new Exception(
                    $@"Error while listing files in {Type} '{Name}' at path '{BundleDirectoryPath}'.",
                    e);
            }
        }

        /// <summary>
        /// Gets the content items of this component designated by the specified component filter.
        /// </summary>
        /// <param name="package">The package in which this component belongs.</param>
        /// <param name="componentFilter">
        /// The function that takes the package name, the component type and the component name
        /// and determines whether the component should be included in the output.
        /// </param>
        /// <returns>
        /// The content items of this component, one for each file in the bundle.
        /// </returns>
        public override Task<IEnumerable<ContentItem>> GetContentItemsAsync(Package package,
            ComponentPredicate componentFilter)
        {
            try
            {
                // A bundle rejected by the filter yields an empty sequence, never null.
                if (!componentFilter(package.Name, Type, Name))
                    return Task.FromResult(Enumerable.Empty<ContentItem>());

                // The results are materialised here for the same reason as in ListFilesAsync:
                // path-building errors must surface inside the try block.
                return Task.FromResult<IEnumerable<ContentItem>>(
                    FilePathsRelativeToBundleRoot.Select(relativeFilePath =>
                    {
                        var fullPath = BuildFullPath(relativeFilePath);
                        // The content item is named by its path relative to the bundle root, but
                        // it reads from the full storage path.
                        return new FileContentItem(relativeFilePath, Storage, fullPath, GetFileIsAlwaysText(fullPath));
                    }).ToArray());
            }
            catch (Exception e)
            {
                throw new Exception(
                    $@"Error while getting content items of {Type} '{Name}' at path '{BundleDirectoryPath}'.",
                    e);
            }
        }

        /// <summary>
        /// Always <c>false</c>.
        /// </summary>
        /// <remarks>
        /// A bundle component is never a single content item component.
        /// </remarks>
        public override bool AlwaysSingleContentItem => false;

        /// <summary>
        /// fileName is relative to the bundle directory, such as an entry of
        /// FilePathsRelativeToBundleRoot, and not to the package root.
        /// </summary>
        string BuildFullPath(string fileName)
        {
            return MetadataPathHelper.CombinePath(new string[] { BundleDirectoryPath, fileName });
        }
    }
}
