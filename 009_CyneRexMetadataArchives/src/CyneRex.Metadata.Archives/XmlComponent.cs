/*
 * Loads and saves a component whose single file is XML through its storage. NormalizeAsync checks
 * the filter, loads the document, lets ApplyXmlNormalizations rewrite it in memory and saves it
 * back; subclasses may override both the filter check and the normalizations. The static LoadAsync
 * and Serialize are also used for package manifests, so every XML file written this way gets the
 * same byte layout.
 */
using System.Text;
using System.Xml;
using System.Xml.Linq;
using Microsoft.Extensions.Logging;
using CyneRex.Core.FileStorage;
using CyneRex.Metadata.Archives.Normalization;
using CyneRex.Metadata.Describe;

namespace CyneRex.Metadata.Archives;

/// <summary>
/// A component whose one file is XML. Normalizing writes it in the layout Salesforce uses
/// (UTF-8 declaration, four-space indentation, LF line ends) after the XML normalizations of its type.
/// </summary>
public class XmlComponent : FileComponent
{
    internal XmlComponent(Package package, IFileStorage storage, ILoggerFactory loggerFactory, IMetadataItemNameParser metadataItemNameParser,
        MetadataTypeDescription typeDescription, string name, string filePath)
        : base(package, storage, loggerFactory, metadataItemNameParser, typeDescription, name, filePath)
    {
    }

    /// <summary>
    /// Returns an already completed task with a component of the same package, type and name, whose
    /// file path is built under packageDirectoryPath in the given storage.
    /// </summary>
    public override Task<Component> CloneIntoAsync(IFileStorage storage, string packageDirectoryPath)
    {
        try
        {
            return Task.FromResult<Component>(new XmlComponent(Package, storage, LoggerFactory, MetadataItemNameParser, TypeDescription, Name, BuildFilePath(packageDirectoryPath)));
        }
        catch (Exception ex)
        {
            throw new Exception($"Error while cloning {Type} '{Name}' at path '{FilePath}' into package at path '{packageDirectoryPath}'.", ex);
        }
    }

    public async Task<XDocument> LoadDocumentAsync()
    {
        try
        {
            return await LoadAsync(Storage, FilePath).ConfigureAwait(false);
        }
        catch (Exception ex)
        {
            throw new Exception($"Error while loading {Type} '{Name}' at path '{FilePath}' as XML.", ex);
        }
    }

    public async Task SaveDocumentAsync(XDocument doc)
    {
        try
        {
            await Storage.WriteAsync(FilePath, Serialize(doc)).ConfigureAwait(false);
        }
        catch (Exception ex)
        {
            throw new Exception($"Error while saving {Type} '{Name}' at path '{FilePath}'.", ex);
        }
    }

    public override async Task<NormalizationCounts> NormalizeAsync(Package package, ComponentPredicate componentFilter, bool ensureMetadataIsPortable)
    {
        // A component the filter excludes is left untouched and reported as Zero, neither success
        // nor failure.
        if (!ShouldNormalize(package, componentFilter))
            return NormalizationCounts.Zero;
        Logger.LogDebug($"Normalizing {Type} '{Name}'.");
        // A failure in load, normalization or save is logged as a warning and returned as
        // NormalizationCounts.Failure rather than thrown.
        try
        {
            var doc = await LoadDocumentAsync().ConfigureAwait(false);
            ApplyXmlNormalizations(doc, package, componentFilter);
            await SaveDocumentAsync(doc).ConfigureAwait(false);
            Logger.LogDebug($"{Type} '{Name}' was successfully normalized.");
            return NormalizationCounts.Success;
        }
        catch (Exception ex)
        {
            Logger.LogWarning(ex, $"Error while normalizing {Type} '{Name}' at path '{FilePath}'.");
            return NormalizationCounts.Failure;
        }
    }

    protected override bool GetFileIsAlwaysText(string filePath) => true;

    protected virtual bool ShouldNormalize(Package package, ComponentPredicate componentFilter) =>
        componentFilter(package.Name, Type, Name);

    /// <summary>
    /// By default only the legacy sort order numbering of this type is applied to the root element.
    /// </summary>
    protected virtual void ApplyXmlNormalizations(XDocument doc, Package package, ComponentPredicate componentFilter) =>
        NormalizationHelper.ApplySortOrderNumberingToLegacy(Type, doc.Root!);

    /// <summary>
    /// Reads an XML file of a storage.
    /// </summary>
    internal static async Task<XDocument> LoadAsync(IFileStorage storage, string filePath, CancellationToken cancellationToken = default)
    {
        // The stream is disposed asynchronously once the whole document has been read into memory.
        await using var stream = await storage.OpenReadAsync(filePath).ConfigureAwait(false);
        return await XDocument.LoadAsync(stream, LoadOptions.None, cancellationToken).ConfigureAwait(false);
    }

    /// <summary>
    /// The document as Salesforce writes metadata XML.
    /// </summary>
    internal static ReadOnlyMemory<byte> Serialize(XDocument doc)
    {
        // UTF8Encoding(false) writes no byte order mark. The writer's own declaration is turned
        // off, and a fixed declaration line is written by hand before the root instead.
        var settings = new XmlWriterSettings
        {
            Encoding = new UTF8Encoding(false),
            Indent = true,
            IndentChars = "    ",
            NewLineChars = "\n",
            OmitXmlDeclaration = true,
        };
        using var buffer = new MemoryStream();
        buffer.Write(Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n"));
        using (var writer = XmlWriter.Create(buffer, settings))
        {
            // Only the root element is written, so comments or processing instructions outside it
            // in the loaded document are dropped. Leaving the using block disposes and flushes the
            // writer before the trailing newline is appended.
            doc.Root!.WriteTo(writer);
        }
        buffer.Write(Encoding.UTF8.GetBytes("\n"));
        // ToArray copies the bytes out, so the result stays valid after the buffer is disposed.
        return buffer.ToArray();
    }
}
