using Newtonsoft.Json.Linq;
using Xunit;

namespace CyneRex.Tests;

/// <summary>The md:* commands that work on local folders, run behind the licence check against the org stand-in.</summary>
[Collection(nameof(SalesforceOrgFixture))]
public class LocalMetadataCommandTests
{
    private const string Ns = "http://soap.sforce.com/2006/04/metadata";

    private readonly SalesforceOrgFixture mOrg;

    public LocalMetadataCommandTests(SalesforceOrgFixture org) => mOrg = org;

    private static string WriteArchive(params (string Path, string Content)[] files)
    {
        var root = Directory.CreateTempSubdirectory("cynerex-md-").FullName;
        foreach (var (path, content) in files)
        {
            TestHost.WriteFile(root, path, content);
        }

        return root;
    }

    private static string ClassMeta => $"<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<ApexClass xmlns=\"{Ns}\"><apiVersion>57.0</apiVersion></ApexClass>\n";

    private static string ObjectWithFields(params string[] fields) =>
        $"<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<CustomObject xmlns=\"{Ns}\">{string.Concat(fields.Select(x => $"<fields><fullName>{x}</fullName><type>Text</type></fields>"))}<label>Order</label></CustomObject>\n";

    [Fact]
    public async Task StatsCountsComponentsPerType()
    {
        mOrg.WriteMetadataFile("objects/Account.object", ObjectWithFields("Name"));
        mOrg.WriteMetadataFile("classes/Existing.cls", "public class Existing { }");
        var target = WriteArchive(
            ("classes/A.cls", "public class A { }"), ("classes/A.cls-meta.xml", ClassMeta),
            ("classes/B.cls", "public class B { }"), ("classes/B.cls-meta.xml", ClassMeta),
            ("objects/Order__c.object", ObjectWithFields("Total__c", "Code__c")));

        var output = await mOrg.RunCommandAsync("md:stats", $"--targetDir={target}", "--json");

        var stats = JObject.Parse(output);
        Assert.Equal(2, (int)stats.SelectToken("result.ComponentsPerType.Counts.ApexClass")!);
        Assert.Equal(1, (int)stats.SelectToken("result.ComponentsPerType.Counts.CustomObject")!);
        Assert.Equal(2, (int)stats.SelectToken("result.NestedComponentsPerType.Counts.CustomField")!);
    }
}
