/*
 * Handles a component of unknown format that is stored as a content file plus a sibling meta file,
 * whose path is the content path with "-meta.xml" appended. Copying, deleting and listing act on
 * both files, while reads and writes of the content go through the base class. Normalization reads
 * the content as UTF-8 and treats it as JSON only when the trimmed text is wrapped in braces or
 * square brackets. It then rewrites the JSON indented with CRLF line endings. For WaveDataflow it
 * also nests the object into a two-element source array or unnests such an array, and files that
 * are filtered out or excluded by path pattern are left untouched.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

using Microsoft.Extensions.Logging;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using CyneRex.Core.ExtensionMethods;
using CyneRex.Core.FileStorage;
using CyneRex.Metadata.Archives.Normalization;
using CyneRex.Metadata.Describe;

namespace CyneRex.Metadata.Archives;

/// <summary>
/// This subclass of <see cref="FileComponent"/>
/// handles a component whose format is unknown to CyneRex,
/// but which has an associated meta file.
/// </summary>
/// <remarks>
/// <para>
/// Such opaque components are handled much the same as <see cref="FileComponent"/>s,
/// but are given special treatment in a few circumstances:
/// <list type="bullet">
///     <item>
///         When normalizing,
///         if the component file content can be identified as JSON,
///         it is parsed
///         and stored back again as indented JSON.
///     </item>
///     <item>
///         When normalizing if its type is WaveDataflow,
///         its JSON representation is additionally nested or unnested.
///         See <see cref="OpaqueComponent.NormalizeAsync"/>
///         for more information.
///     </item>
/// </list>
/// </para>
/// </remarks>
public class OpaqueComponent : FileComponent
{
    internal OpaqueComponent(Package package, IFileStorage storage, ILoggerFactory loggerFactory,
                             IMetadataItemNameParser metadataItemNameParser, MetadataTypeDescription typeDescription,
                             string name, string filePath) :
        base(package, storage, loggerFactory, metadataItemNameParser, typeDescription, name, filePath)
    {
        // The check runs after the base constructor, so a type description without meta files
        // fails construction with an ArgumentException.
        if (!TypeDescription.HasMetaFile)
        {
            throw new ArgumentException("Components of type " + typeDescription.Name + " do not have meta files.",
                                        nameof(typeDescription));
        }

        // The path is derived by suffix, so a FilePath of "dir/a.json" gives
        // "dir/a.json-meta.xml".
        MetaFilePath = FilePath + "-meta.xml";
    }

    public string MetaFilePath { get; }

    /// <summary>
    /// Only a new instance is built, bound to the target storage at the path BuildFilePath derives
    /// for the other package directory; no file content moves here, which is what CopyFromAsync
    /// does.
    /// </summary>
    public override Task<Component> CloneIntoAsync(IFileStorage storage, string packageDirectoryPath)
    {
        try
        {
            Component result = new OpaqueComponent(Package, storage, LoggerFactory, MetadataItemNameParser,
                                                   TypeDescription, Name, BuildFilePath(packageDirectoryPath));
            return Task.FromResult(result);
        }
        catch (Exception ex)
        {
            // The ArgumentException from the constructor also ends up wrapped here as the inner
            // exception.
            throw new Exception($"Error while cloning {Type} '{Name}'" +
                                $" at path '{FilePath}' into package at path '{packageDirectoryPath}'.", ex);
        }
    }

    public override async Task CopyFromAsync(Component other)
    {
        // This call sits outside the try, so its exception reaches the caller without the copy
        // error wrapper.
        VerifyIsSameAs(other);
        try
        {
            await base.CopyFromAsync(other).ConfigureAwait(false);
            // If other is not an OpaqueComponent the cast throws, and that exception is wrapped by
            // the catch below.
            OpaqueComponent otherOpaqueComponent = (OpaqueComponent) other;
            using Stream metaFileReadStream = await otherOpaqueComponent.OpenMetaFileReadAsync()
                                                                        .ConfigureAwait(false);
            // The meta file is copied after the base content copy by streaming the other
            // component's meta file straight into this component's storage.
            await WriteMetaFileAsync(metaFileReadStream).ConfigureAwait(false);
        }
        catch (Exception ex)
        {
            throw new Exception($"Error while copying other {other.Type} into {Type} '{Name}'" +
                                $" at path '{FilePath}'.", ex);
        }
    }

    public override async Task<NormalizationCounts> NormalizeAsync(Package package, ComponentPredicate componentFilter,
                                                                   bool ensureMetadataIsPortable)
    {
        // A filtered-out component returns zero counts without logging anything.
        if (!componentFilter(package.Name, Type, Name))
        {
            return NormalizationCounts.Zero;
        }

        // The patterns are tested against the whole FilePath ignoring case, so "web/STYLE.CSS" is
        // skipped too.
        if (sExcludedFilePathRegex.Any(regex => regex.IsMatch(FilePath)))
        {
            Logger.LogDebug(
                $"Skipping normalizing of {Type} '{Name}' because file path '{FilePath}' is excluded by configuration.");
            return NormalizationCounts.Zero;
        }

        Logger.LogDebug($"Normalizing {Type} '{Name}'.");
        try
        {
            byte[] contentBytes;
            // The whole content file is buffered in memory so it can be decoded and checked as one
            // string.
            using (MemoryStream buffer = new MemoryStream())
            {
                using Stream componentFileStream = await OpenReadAsync().ConfigureAwait(false);
                await componentFileStream.CopyToAsync(buffer).ConfigureAwait(false);
                contentBytes = buffer.ToArray();
            }

            // Trimming lets the bracket test see the real first and last characters, so "
            // {\"a\":1}\n" becomes {"a":1} before the check.
            string contentText = Encoding.UTF8.GetString(contentBytes).Trim();

            // Content that does not look like JSON counts as zero rather than as a failure.
            if (!IsJson(contentText))
            {
                Logger.LogDebug(
                    $"Skipping normalizing of {Type} '{Name}' because it cannot be identified as valid JSON.");
                return NormalizationCounts.Zero;
            }

            // Text that passes the bracket test but is not valid JSON throws here and ends as a
            // Failure in the catch below.
            object? jsonContent = JsonConvert.DeserializeObject(contentText, sContentReadSettings);

            // Nesting and unnesting each return their input unchanged when its shape does not
            // match, so running the same direction twice changes nothing the second time.
            if (Type == "WaveDataflow")
            {
                jsonContent = ensureMetadataIsPortable
                                  ? NormalizeWaveDataflowForDeployment(jsonContent)
                                  : NormalizeWaveDataflowForVersionControl(jsonContent);
            }

            using StringWriter writeBuffer = new StringWriter {NewLine = "\r\n"};
            // Indented formatting combined with the writer's CRLF NewLine yields CRLF line endings
            // in the rewritten file.
            JsonSerializer jsonSerializer = JsonSerializer.Create(
                new JsonSerializerSettings {Formatting = Formatting.Indented});
            jsonSerializer.Serialize(writeBuffer, jsonContent);

            string json = writeBuffer.ToString();
            // Encoding.UTF8.GetBytes emits no byte order mark, so the rewritten file starts
            // directly with the JSON text.
            byte[] jsonBytes = Encoding.UTF8.GetBytes(json);
            using (MemoryStream jsonStream = new MemoryStream(jsonBytes))
            {
                // Only the content file is overwritten; the meta file is not touched by
                // normalization.
                await WriteAsync(jsonStream).ConfigureAwait(false);
            }

            Logger.LogDebug($"{Type} '{Name}' was successfully normalized.");
            return NormalizationCounts.Success;
        }
        catch (Exception ex)
        {
            // Failures after the filters, whether from storage, parsing or serialization, are
            // logged and reported as Failure instead of being thrown to the caller.
            Logger.LogWarning(ex, $"Error while normalizing {Type} '{Name}' at path '{FilePath}'.");
            return NormalizationCounts.Failure;
        }
    }

    /// <summary>
    /// The caller owns the returned stream and must dispose it, as CopyFromAsync does with a using
    /// declaration.
    /// </summary>
    public async Task<Stream> OpenMetaFileReadAsync()
    {
        try
        {
            return await Storage.OpenReadAsync(MetaFilePath).ConfigureAwait(false);
        }
        catch (Exception ex)
        {
            throw new Exception($"Error while opening {Type} '{Name}' at path '{FilePath}' for reading.", ex);
        }
    }

    public async Task<Stream> OpenMetaFileWriteAsync()
    {
        try
        {
            return await Storage.OpenWriteAsync(MetaFilePath).ConfigureAwait(false);
        }
        catch (Exception ex)
        {
            throw new Exception($"Error while opening {Type} '{Name}' at path '{FilePath}' for writing.", ex);
        }
    }

    public async Task<ReadOnlyMemory<byte>> ReadMetaFileAsync()
    {
        try
        {
            return await Storage.ReadAsync(MetaFilePath).ConfigureAwait(false);
        }
        catch (Exception ex)
        {
            throw new Exception($"Error while reading {Type} '{Name}' at path '{FilePath}'.", ex);
        }
    }

    /// <summary>
    /// This overload writes an in-memory buffer, while the Stream overload below streams content
    /// into storage.
    /// </summary>
    public async Task WriteMetaFileAsync(ReadOnlyMemory<byte> content)
    {
        try
        {
            await Storage.WriteAsync(MetaFilePath, content).ConfigureAwait(false);
        }
        catch (Exception ex)
        {
            throw new Exception($"Error while writing {Type} '{Name}' at path '{FilePath}'.", ex);
        }
    }

    public async Task WriteMetaFileAsync(Stream content)
    {
        try
        {
            await Storage.WriteAsync(MetaFilePath, content).ConfigureAwait(false);
        }
        catch (Exception ex)
        {
            throw new Exception($"Error while writing {Type} '{Name}' at path '{FilePath}'.", ex);
        }
    }

    public override async Task DeleteAsync()
    {
        try
        {
            await base.DeleteAsync().ConfigureAwait(false);
            // The meta file is deleted only after the base delete succeeds; if that fails, the
            // meta file stays in storage.
            await Storage.DeleteAsync(MetaFilePath).ConfigureAwait(false);
        }
        catch (Exception ex)
        {
            throw new Exception($"Error while deleting {Type} '{Name}' at path '{FilePath}'.", ex);
        }
    }

    public override Task<IEnumerable<string>> ListFilesAsync()
    {
        // Both files are listed, content first, which matches the false value of
        // AlwaysSingleContentItem below.
        return Task.FromResult((IEnumerable<string>) new[] {FilePath, MetaFilePath});
    }


    public override bool AlwaysSingleContentItem => false;


    protected override bool GetFileIsAlwaysText(string filePath)
    {
        // Only the exact meta path, compared ordinally, is forced to be treated as text; for the
        // content file this returns false.
        return filePath.Equals(MetaFilePath, StringComparison.Ordinal);
    }

    /// <summary>
    /// The test only compares first and last characters, so "[1,2}" is rejected while "{x}" is
    /// accepted here and fails later in parsing; an empty string is rejected.
    /// </summary>
    private static bool IsJson(string contentText)
    {
        if (contentText.StartsWith('{') && contentText.EndsWith('}'))
        {
            return true;

        }

        if (contentText.StartsWith('[') && contentText.EndsWith(']'))
        {
            return true;
        }

        return false;
    }

    private static object? NormalizeWaveDataflowForDeployment(object? waveDataflowJsonObject)
    {
        // NOTE: 20240711 We want to use the 'source' format of WaveDataflow,
        //  but in version control we want a non-nested representation
        //  that's easier to read, understand, track changes in, and handle merge conflicts in.
        //  Therefore we must take it upon ourselves to nest the source representation
        //  so this file representation can be imported via Metadata API.

        if (waveDataflowJsonObject is not JObject waveDataflowJObject)
        {
            // Input that is not an object, including an array that is already nested, is returned
            // unchanged.
            return waveDataflowJsonObject;
        }

        // The object is serialized compactly and wrapped, so {"a":1} becomes ["{\"a\":1}", null].
        string serializedJsonObject = JsonConvert.SerializeObject(waveDataflowJObject);
        JValue serializedJsonValue = JValue.CreateString(serializedJsonObject);
        // The null second element produces exactly the shape that the unnesting check below looks
        // for.
        JValue encryptedDataValue = JValue.CreateNull();

        JArray arrayForNestedSourceRepresentation = new JArray(serializedJsonValue, encryptedDataValue);
        return arrayForNestedSourceRepresentation;
    }

    private static object? NormalizeWaveDataflowForVersionControl(object? waveDataflowJsonObject)
    {
        // NOTE: 20240711 We want to use the 'source' format of WaveDataflow,
        //  but in version control we want a non-nested representation
        //  that's easier to read, understand, track changes in, and handle merge conflicts in.
        //  Therefore we must take it upon ourselves to unnest the source representation.

        if (waveDataflowJsonObject is not JArray waveDataflowJsonArray)
        {
            return waveDataflowJsonObject;
        }

        // Only an array of exactly two elements, a string followed by a null, is treated as the
        // nested source form; anything else passes through unchanged.
        bool seemsToBeCorrectFormat = waveDataflowJsonArray.Count == 2 &&
                                      waveDataflowJsonArray[0].Type == JTokenType.String &&
                                      waveDataflowJsonArray[1].Type == JTokenType.Null;

        if (!seemsToBeCorrectFormat)
        {
            return waveDataflowJsonObject;
        }

        // The inner string is parsed with the same read settings as the outer content; invalid
        // inner JSON throws and becomes a Failure in NormalizeAsync.
        object? unnestedJsonObject = JsonConvert.DeserializeObject(waveDataflowJsonArray[0].ToString(), sContentReadSettings);
        return unnestedJsonObject;
    }

    // Reads JSON content as written: date-like strings stay strings and decimals keep their digits.
    private static readonly JsonSerializerSettings sContentReadSettings = new()
    {
        DateParseHandling = DateParseHandling.None, FloatParseHandling = FloatParseHandling.Decimal
    };

    /// <summary>
    /// The patterns exclude files ending in .css, .js or .email, and .asset files under a
    /// contentassets directory at any depth.
    /// </summary>
    private static readonly IEnumerable<Regex> sExcludedFilePathRegex =
        new[]
            {
                @"^.*\.css$",
                @"^.*\.js$",
                @"^(.*\/)?contentassets\/.*\.asset$",
                @"^.*\.email$"
            }
           .Select(pattern => new Regex(pattern,
                                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.CultureInvariant))
           .ToArray();

}
