/*
 * Builds services from the test host, writes small archive folders under a temporary directory,
 * and loads them through the archive factory against a three-type description. The first test
 * follows one archive through loading, normalization, statistics and package.xml writing, then
 * normalizes a second archive and pairs their components to compare content items. The second test
 * checks that a component whose XML cannot be parsed is counted as a normalization failure.
 */
using System.Xml.Linq;
using CyneRex.Core.FileStorage.Disk;
using CyneRex.Core.TempStorage;
using CyneRex.Metadata.Archives;
using CyneRex.Metadata.Archives.Diff;
using CyneRex.Metadata.Describe;
using CyneRex.Metadata.Services.Statistics;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace CyneRex.Tests;

public class ArchiveTests
{
    /// <summary>
    /// CustomObject lists CustomField as its nested type, so the fields inside the object file are
    /// counted as nested components rather than as components of their own.
    /// </summary>
    private static readonly MetadataDescription sDescription = new(null, true, false, new[]
    {
        new MetadataTypeDescription("CustomObject", "objects", "object", false, false, new[] { "CustomField" }),
        new MetadataTypeDescription("ApexClass", "classes", "cls", true, false, null),
        new MetadataTypeDescription("Layout", "layouts", "layout", false, false, null),
    });

    /// <summary>
    /// Accepts every component, so normalization, statistics, pairing and content items all cover
    /// the whole archive.
    /// </summary>
    private static readonly ComponentPredicate sAll = (_, _, _) => true;

    /// <summary>
    /// xUnit makes a new class instance for each test, so each test writes its source, target or
    /// broken folders into its own directory.
    /// </summary>
    private readonly string mRoot = Directory.CreateTempSubdirectory("cynerex-archive-").FullName;

    private void Write(string path, string content) => TestHost.WriteFile(mRoot, path, content);

    /// <summary>
    /// The fullName child is what later tells the fields apart, both in the sorted order and in
    /// content item names.
    /// </summary>
    private static string Field(string name) => $"<fields><fullName>{name}</fullName><type>Text</type></fields>";

    // An archive folder with one package: a CustomObject, an ApexClass with its meta file and a Layout.
    private void WriteArchive(string folder, string fields, string layout)
    {
        // The fields come between label and deploymentStatus in the order they are passed, so the
        // source's Zed__c then Alpha__c is out of order until normalization.
        Write($"{folder}/pkg/objects/Invoice__c.object", $"<?xml version=\"1.0\" encoding=\"UTF-8\"?><CustomObject xmlns=\"{TestHost.MetadataNamespace}\"><label>Invoice</label>{fields}<deploymentStatus>Deployed</deploymentStatus></CustomObject>");
        Write($"{folder}/pkg/classes/Greeter.cls", "public class Greeter { }\n");
        Write($"{folder}/pkg/classes/Greeter.cls-meta.xml", $"<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<ApexClass xmlns=\"{TestHost.MetadataNamespace}\">\n    <apiVersion>57.0</apiVersion>\n</ApexClass>\n");
        Write($"{folder}/pkg/layouts/Invoice__c-Invoice Layout.layout", layout);
    }

    /// <summary>
    /// Well-formed and shared by both archives, so the Layout pair should show no change.
    /// </summary>
    private const string Layout = $"<?xml version=\"1.0\" encoding=\"UTF-8\"?><Layout xmlns=\"{TestHost.MetadataNamespace}\"><layoutSections><label>Info</label></layoutSections></Layout>";

    [Fact]
    public async Task ArchiveLoadsNormalizesCountsWritesManifestsAndCompares()
    {
        await using var services = TestHost.BuildServiceProvider("auth:key:create");
        var factory = services.GetRequiredService<IArchiveFactory>();
        var disk = services.GetRequiredService<IDiskFileStorageFactory>();
        // The source has one extra field, Alpha__c; otherwise both archives hold the same content.
        WriteArchive("source", Field("Zed__c") + Field("Alpha__c"), Layout);
        WriteArchive("target", Field("Zed__c"), Layout);

        var source = await factory.LoadAsync(disk.CreateStorageInstance(Path.Combine(mRoot, "source")), sDescription);
        var package = (await source.GetPackagesAsync()).Single();
        // Three components: the object, the class with its meta file, and the layout; the two
        // fields are not counted here.
        Assert.Equal(3, (await package.GetComponentsAsync()).Count());

        var normalization = await source.NormalizeAsync(sAll, false);
        Assert.Equal(0, normalization.Counts.NumberComponentsFailed);
        var customObject = XDocument.Load(Path.Combine(mRoot, "source/pkg/objects/Invoice__c.object")).Root!;
        // After normalization, elements are in name order and the two fields are in fullName
        // order, Alpha__c before Zed__c.
        Assert.Equal(new[] { "deploymentStatus", "fields:Alpha__c", "fields:Zed__c", "label" },
            customObject.Elements().Select(x => x.Name.LocalName + (x.Element(XName.Get("fullName", TestHost.MetadataNamespace)) is XElement name ? ":" + name.Value : "")));

        var (statistics, _) = await services.GetRequiredService<IStatisticsService>().GetArchiveStatisticsAsync(source, sDescription);
        Assert.Equal(1, statistics.ComponentsPerType[sDescription.Types["ApexClass"]]);
        // Both fields, Zed__c and Alpha__c, counted under the single nested type.
        Assert.Equal(2, statistics.NestedComponentsPerType[sDescription.Types["CustomObject"].NestedTypes.Single()]);

        await source.WritePackageManifestsAsync();
        var manifest = XDocument.Load(Path.Combine(mRoot, "source/pkg/package.xml")).Root!;
        // One types entry for each component type, in name order.
        Assert.Equal(new[] { "ApexClass", "CustomObject", "Layout" }, manifest.Elements(XName.Get("types", TestHost.MetadataNamespace)).Select(x => x.Element(XName.Get("name", TestHost.MetadataNamespace))!.Value));

        var target = await factory.LoadAsync(disk.CreateStorageInstance(Path.Combine(mRoot, "target")), sDescription);
        var targetPackage = (await target.GetPackagesAsync()).Single();
        await target.NormalizeAsync(sAll, false);
        await using var pairs = await ComponentPairCollection.CreateAsync(services.GetRequiredService<ITempStorageFactory>(), disk,
            await package.GetComponentsAsync(), await targetPackage.GetComponentsAsync(), package, targetPackage, sAll);
        // Both archives hold the same three top-level components, so each has a partner.
        Assert.Equal(3, pairs.Count);
        var objects = pairs.Single(x => x.sourceComponent.Type == "CustomObject");
        var sourceItems = await objects.sourceComponent.GetContentItemsAsync(package, sAll);
        var targetItems = (await objects.targetComponent.GetContentItemsAsync(targetPackage, sAll)).ToDictionary(x => x.Name);
        // Alpha__c exists only in the source, so the target has no item under that name.
        Assert.DoesNotContain("CustomField/Invoice__c.Alpha__c", targetItems.Keys);
        // Only items found in both archives are compared; after both normalizations none of them
        // should differ.
        foreach (var item in sourceItems.Where(x => targetItems.ContainsKey(x.Name)))
        {
            Assert.False(await new ContentItemPair(item, targetItems[item.Name]).GetIsModifiedAsync(), item.Name);
        }
    }

    [Fact]
    public async Task MalformedXmlComponentCountsAsNormalizationFailure()
    {
        await using var services = TestHost.BuildServiceProvider("auth:key:create");
        // The layout ends right after an opening tag, so its file cannot be parsed as XML.
        WriteArchive("broken", Field("Zed__c"), $"<Layout xmlns=\"{TestHost.MetadataNamespace}\"><layoutSections>");
        var archive = await services.GetRequiredService<IArchiveFactory>().LoadAsync(
            services.GetRequiredService<IDiskFileStorageFactory>().CreateStorageInstance(Path.Combine(mRoot, "broken")), sDescription);

        var normalization = await archive.NormalizeAsync(sAll, false);

        // The broken layout is the single failure, while exactly one other component is counted as
        // normalized.
        Assert.Equal(1, normalization.Counts.NumberComponentsFailed);
        Assert.Equal(1, normalization.Counts.NumberComponentsNormalized);
    }
}
