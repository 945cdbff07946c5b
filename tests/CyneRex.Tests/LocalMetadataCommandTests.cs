/*
 * Runs the md:* commands on metadata folders written to fresh temporary directories and checks the
 * files and JSON they produce. The constructor gives the org a class and an Account object.
 * WriteArchive builds a folder from path and content pairs. Members reads the member names listed
 * for one type in a package or destructive-changes manifest. The tests cover stats, apply, diff,
 * prune, normalize and manifests, plus the validator's message for a source folder that does not
 * exist.
 */
using System.Xml.Linq;
using Microsoft.Extensions.Options;
using Newtonsoft.Json.Linq;
using Xunit;

namespace CyneRex.Tests;

/// <summary>The md:* commands that work on local folders, run behind the licence check against the org stand-in.</summary>
[Collection(nameof(SalesforceOrgFixture))]
public class LocalMetadataCommandTests
{
    private readonly SalesforceOrgFixture mOrg;

    /// <summary>The org describes the types it holds: a class and an object.</summary>
    public LocalMetadataCommandTests(SalesforceOrgFixture org)
    {
        // xUnit builds a new instance for every test, so these two org files are written again
        // before each test.
        mOrg = org;
        mOrg.WriteMetadataFile("objects/Account.object", TestHost.ObjectWithFields("Name"));
        mOrg.WriteMetadataFile("classes/Existing.cls", "public class Existing { }");
    }

    /// <summary>
    /// Each call makes a new temporary directory, so no two tests share a folder. Paths are
    /// relative to it, such as classes/A.cls.
    /// </summary>
    private static string WriteArchive(params (string Path, string Content)[] files)
    {
        var root = Directory.CreateTempSubdirectory("cynerex-md-").FullName;
        foreach (var (path, content) in files)
        {
            TestHost.WriteFile(root, path, content);
        }

        return root;
    }

    [Fact]
    public async Task StatsCountsComponentsPerType()
    {
        var target = WriteArchive(
            ("classes/A.cls", "public class A { }"), ("classes/A.cls-meta.xml", TestHost.ClassMeta),
            ("classes/B.cls", "public class B { }"), ("classes/B.cls-meta.xml", TestHost.ClassMeta),
            ("objects/Order__c.object", TestHost.ObjectWithFields("Total__c", "Code__c")));

        var output = await mOrg.RunCommandAsync("md:stats", $"--targetDir={target}", "--json");

        var stats = JObject.Parse(output);
        // Fields inside an object are counted apart as nested CustomField components. The one
        // object holds Total__c and Code__c, which gives 2.
        Assert.Equal(2, (int)stats.SelectToken("result.ComponentsPerType.Counts.ApexClass")!);
        Assert.Equal(1, (int)stats.SelectToken("result.ComponentsPerType.Counts.CustomObject")!);
        Assert.Equal(2, (int)stats.SelectToken("result.NestedComponentsPerType.Counts.CustomField")!);
    }

    /// <summary>
    /// Manifest elements live in TestHost.MetadataNamespace, so every lookup qualifies names with
    /// it. Members come back in file order, and a type with no types entry yields an empty array.
    /// </summary>
    private static string[] Members(string manifestPath, string type) =>
        XDocument.Load(manifestPath).Root!.Elements(XName.Get("types", TestHost.MetadataNamespace))
            .Where(x => x.Element(XName.Get("name", TestHost.MetadataNamespace))!.Value == type)
            .SelectMany(x => x.Elements(XName.Get("members", TestHost.MetadataNamespace))).Select(x => x.Value).ToArray();

    [Fact]
    public async Task ApplyCopiesOnlyTheIncludedComponents()
    {
        var source = WriteArchive(
            ("classes/A.cls", "public class A { }"), ("classes/A.cls-meta.xml", TestHost.ClassMeta),
            ("classes/B.cls", "public class B { }"), ("classes/B.cls-meta.xml", TestHost.ClassMeta));
        var target = WriteArchive(("classes/C.cls", "public class C { }"), ("classes/C.cls-meta.xml", TestHost.ClassMeta));

        // The spec unpackaged/~/ApexClass/A selects only class A. B counts as excluded, and C,
        // already in the target, is left where it is.
        var output = await mOrg.RunCommandAsync("md:apply", $"--sourceDir={source}", $"--targetDir={target}", "--include=unpackaged/~/ApexClass/A", "--json");

        Assert.Equal("public class A { }", File.ReadAllText(Path.Combine(target, "classes/A.cls")));
        Assert.True(File.Exists(Path.Combine(target, "classes/A.cls-meta.xml")));
        Assert.False(File.Exists(Path.Combine(target, "classes/B.cls")));
        Assert.True(File.Exists(Path.Combine(target, "classes/C.cls")));
        var counts = JObject.Parse(output).SelectToken("ApplyStats.ComponentCounts")!;
        Assert.Equal(1, (int)counts["NumberAdded"]!);
        Assert.Equal(1, (int)counts["NumberExcluded"]!);
    }

    [Fact]
    public async Task DiffWritesAddedAndChangedComponentsAndDestructiveManifest()
    {
        var source = WriteArchive(
            ("classes/A.cls", "public class A { void m() { } }"), ("classes/A.cls-meta.xml", TestHost.ClassMeta),
            ("classes/B.cls", "public class B { }"), ("classes/B.cls-meta.xml", TestHost.ClassMeta),
            ("objects/Order__c.object", TestHost.ObjectWithFields("Total__c", "Code__c")));
        var target = WriteArchive(
            ("classes/A.cls", "public class A { }"), ("classes/A.cls-meta.xml", TestHost.ClassMeta),
            ("classes/D.cls", "public class D { }"), ("classes/D.cls-meta.xml", TestHost.ClassMeta),
            ("objects/Order__c.object", TestHost.ObjectWithFields("Total__c")));
        // The delta folder does not exist yet inside the new temporary directory; md:diff creates
        // it.
        var delta = Path.Combine(Directory.CreateTempSubdirectory("cynerex-delta-").FullName, "delta");

        var output = await mOrg.RunCommandAsync("md:diff", $"--sourceDir={source}", $"--targetDir={target}", $"--outputDir={delta}", "--json");

        Assert.Equal("public class A { void m() { } }", File.ReadAllText(Path.Combine(delta, "classes/A.cls")));
        Assert.True(File.Exists(Path.Combine(delta, "classes/B.cls")));
        Assert.False(File.Exists(Path.Combine(delta, "classes/D.cls")));
        // Order__c is in both folders, so the delta copy holds only the field the source added,
        // Code__c.
        Assert.Equal(new[] { "Code__c" }, TestHost.FieldNames(Path.Combine(delta, "objects/Order__c.object")));
        // Class D is only in the target, so it is listed as destructive. package.xml lists A,
        // which changed, and B, which was added.
        Assert.Equal(new[] { "D" }, Members(Path.Combine(delta, "destructiveChanges.xml"), "ApexClass"));
        Assert.Equal(new[] { "A", "B" }, Members(Path.Combine(delta, "package.xml"), "ApexClass"));
        var counts = JObject.Parse(output).SelectToken("Stats.NumberItems")!;
        // Tracing the counts: B is added; A and Order__c are modified; D is deleted. That gives
        // (1, 2, 1).
        Assert.Equal((1, 2, 1), ((int)counts["Added"]!, (int)counts["Modified"]!, (int)counts["Deleted"]!));
    }

    [Fact]
    public async Task PruneRemovesWhatTheIncludeSpecsExclude()
    {
        var target = WriteArchive(
            ("classes/A.cls", "public class A { }"), ("classes/A.cls-meta.xml", TestHost.ClassMeta),
            ("classes/B.cls", "public class B { }"), ("classes/B.cls-meta.xml", TestHost.ClassMeta));

        // Pruning B removes both its class file and its -meta.xml.
        await mOrg.RunCommandAsync("md:prune", $"--targetDir={target}", "--include=unpackaged/~/ApexClass/A");

        Assert.True(File.Exists(Path.Combine(target, "classes/A.cls")));
        Assert.False(File.Exists(Path.Combine(target, "classes/B.cls")));
        Assert.False(File.Exists(Path.Combine(target, "classes/B.cls-meta.xml")));
    }

    [Fact]
    public async Task PruneTellsComponentsApartWhoseNamesHoldOtherCharacters()
    {
        // Email templates outside any folder stand in the folder unfiled$public.
        var target = WriteArchive(
            ("email/unfiled$public/Welcome.email", "Welcome"), ("email/unfiled$public/Welcome.email-meta.xml", EmailTemplateMeta),
            ("email/unfiled$public/Reminder.email", "Reminder"), ("email/unfiled$public/Reminder.email-meta.xml", EmailTemplateMeta));

        // The * stands for the folder segment, so the spec keeps Welcome in any folder, while
        // Reminder in the same folder is removed.
        await mOrg.RunCommandAsync("md:prune", $"--targetDir={target}", "--include=unpackaged/~/EmailTemplate/*/Welcome");

        Assert.True(File.Exists(Path.Combine(target, "email/unfiled$public/Welcome.email")));
        Assert.False(File.Exists(Path.Combine(target, "email/unfiled$public/Reminder.email")));
    }

    /// <summary>
    /// A minimal text EmailTemplate meta file in the metadata namespace, shared by both templates.
    /// </summary>
    private const string EmailTemplateMeta = $"<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<EmailTemplate xmlns=\"{TestHost.MetadataNamespace}\"><type>text</type></EmailTemplate>\n";

    [Fact]
    public async Task NormalizeReordersNestedComponents()
    {
        var target = WriteArchive(
            ("objects/Order__c.object", TestHost.ObjectWithFields("Zed__c", "Alpha__c")),
            ("objects/Invoice__c.object", TestHost.ObjectWithFields("Total__c")));

        var output = await mOrg.RunCommandAsync("md:normalize", $"--targetDir={target}", "--json");

        // Fields are sorted by name, so Alpha__c comes before Zed__c. Both objects count as
        // normalized, including Invoice__c with its single field, which gives 2.
        Assert.Equal(new[] { "Alpha__c", "Zed__c" }, TestHost.FieldNames(Path.Combine(target, "objects/Order__c.object")));
        Assert.Equal(2, (int)JObject.Parse(output).SelectToken("Counts.NumberComponentsNormalized")!);
    }

    [Fact]
    public async Task NormalizeKeepsTheValuesOfAJsonComponent()
    {
        var target = WriteArchive(
            ("staticresources/Rates.resource", "{\"validFrom\":\"2024-01-31T00:00:00.000Z\",\"rate\":1.50}"),
            ("staticresources/Rates.resource-meta.xml", $"<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<StaticResource xmlns=\"{TestHost.MetadataNamespace}\"><contentType>application/json</contentType></StaticResource>\n"));

        await mOrg.RunCommandAsync("md:normalize", $"--targetDir={target}");

        // The JSON is reindented with two spaces and CRLF line breaks. The date string and the
        // number 1.50 keep their exact text.
        Assert.Equal("{\r\n  \"validFrom\": \"2024-01-31T00:00:00.000Z\",\r\n  \"rate\": 1.50\r\n}", File.ReadAllText(Path.Combine(target, "staticresources/Rates.resource")));
    }

    [Fact]
    public async Task ManifestsWritesThePackageManifest()
    {
        var target = WriteArchive(
            ("classes/A.cls", "public class A { }"), ("classes/A.cls-meta.xml", TestHost.ClassMeta),
            ("classes/B.cls", "public class B { }"), ("classes/B.cls-meta.xml", TestHost.ClassMeta),
            ("objects/Order__c.object", TestHost.ObjectWithFields("Total__c")));

        await mOrg.RunCommandAsync("md:manifests", $"--targetDir={target}");

        // package.xml lists one members entry per component: A and B under ApexClass, and Order__c
        // under CustomObject.
        Assert.Equal(new[] { "A", "B" }, Members(Path.Combine(target, "package.xml"), "ApexClass"));
        Assert.Equal(new[] { "Order__c" }, Members(Path.Combine(target, "package.xml"), "CustomObject"));
    }

    [Fact]
    public async Task MissingSourceFolderEndsInTheValidatorsMessage()
    {
        // A GUID-based name under the temp folder that is never created, so the path does not
        // exist.
        var missing = Path.Combine(Path.GetTempPath(), "cynerex-missing-" + Guid.NewGuid().ToString("N"));
        var target = WriteArchive(("classes/A.cls", "public class A { }"), ("classes/A.cls-meta.xml", TestHost.ClassMeta));

        var ex = await Assert.ThrowsAsync<OptionsValidationException>(() => mOrg.RunCommandAsync("md:apply", $"--sourceDir={missing}", $"--targetDir={target}"));

        // ex.Failures holds each validator message as a separate item, so Contains must match this
        // message text exactly.
        Assert.Contains($"The path '{missing}' does not exist or is not a directory.", ex.Failures);
    }
}
