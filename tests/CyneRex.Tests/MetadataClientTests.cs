/*
 * Exercises the metadata client end to end against the shared org fixture. Files written into the
 * org's metadata folder are described, retrieved as a zip, changed through a zipped deploy and
 * retrieved again. A second test deploys a broken object and checks the failure that comes back.
 * Two private helpers carry the protocol both tests need: RetrieveAsync and DeployAsync each start
 * an asynchronous operation, poll its result every 100 ms until IsDone, and convert between zip
 * buffers and a map of path to text. The tests share one org folder through the xUnit collection,
 * so files written by one test stay on disk for the others.
 */
using System.IO.Compression;
using System.Text;
using CyneRex.Metadata;
using CyneRex.Metadata.Client;
using CyneRex.Metadata.Client.Models;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace CyneRex.Tests;

[Collection(nameof(SalesforceOrgFixture))]
public class MetadataClientTests
{
    /// <summary>
    /// Meta file content written next to each Apex class in these tests. It uses TestHost's
    /// metadata namespace, the same one the object file in the first test uses.
    /// </summary>
    private const string ClassMeta = $"<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<ApexClass xmlns=\"{TestHost.MetadataNamespace}\"><apiVersion>57.0</apiVersion><status>Active</status></ApexClass>\n";

    private readonly SalesforceOrgFixture mOrg;

    public MetadataClientTests(SalesforceOrgFixture org) => mOrg = org;

    /// <summary>
    /// Each test builds its own service provider, so the client is resolved from the provider
    /// passed in, for the fixture's identity.
    /// </summary>
    private async Task<IMetadataClient> CreateClientAsync(ServiceProvider services) =>
        await services.GetRequiredService<IMetadataClientFactory>().CreateClientAsync(mOrg.Identity);

    /// <summary>
    /// Retrieves the given items as a single package, with no package names. It returns every zip
    /// entry keyed by its full path, for example classes/Greeter.cls, with the entry's content read
    /// as text.
    /// </summary>
    private static async Task<IReadOnlyDictionary<string, string>> RetrieveAsync(IMetadataClient client, params MetadataItemIdentity[] items)
    {
        var operationId = await client.StartRetrieveAsync(items, Array.Empty<string>(), singlePackage: true);
        RetrieveResult result;
        // The assignment sits inside the condition, so result holds the finished result when the
        // loop exits; polling stops only when IsDone is true.
        while (!(result = await client.GetRetrieveResultAsync(operationId)).IsDone)
        {
            await Task.Delay(100);
        }

        // ToDictionary runs at once, so every entry is read before the archive is disposed at the
        // end of the method.
        using var zip = new ZipArchive(new MemoryStream(result.ZipBuffer.ToArray()));
        return zip.Entries.ToDictionary(entry => entry.FullName, entry => new StreamReader(entry.Open()).ReadToEnd());
    }

    /// <summary>
    /// Zips the path-to-content map and deploys it as a single package, with every DeployOptions
    /// flag false and both trailing options null. It then polls until done and returns the final
    /// result, whether the deploy succeeded or failed.
    /// </summary>
    private static async Task<DeployResult> DeployAsync(IMetadataClient client, IDictionary<string, string> files)
    {
        var buffer = new MemoryStream();
        // leaveOpen keeps buffer usable after the archive is disposed. The archive must be
        // disposed before buffer.ToArray, because disposing writes the zip's central directory;
        // without it the bytes are not a complete zip.
        using (var zip = new ZipArchive(buffer, ZipArchiveMode.Create, leaveOpen: true))
        {
            foreach (var (path, content) in files)
            {
                // Each writer is disposed at the end of its iteration, which flushes the entry
                // before the next one is created; in Create mode only one entry may be open at a
                // time.
                using var writer = new StreamWriter(zip.CreateEntry(path).Open(), Encoding.UTF8);
                writer.Write(content);
            }
        }

        var (operationId, _) = await client.StartDeployAsync(buffer.ToArray(), isSinglePackage: true, new DeployOptions(false, false, false, false, false, false, null, null));
        DeployResult result;
        while (!(result = await client.GetDeployResultAsync(operationId)).IsDone)
        {
            await Task.Delay(100);
        }

        return result;
    }

    [Fact]
    public async Task DescribeRetrieveDeployAndRetrieveAgain()
    {
        // The org is seeded with one class, its meta file and one custom object before the
        // services are built.
        mOrg.WriteMetadataFile("classes/Greeter.cls", "public class Greeter { }");
        mOrg.WriteMetadataFile("classes/Greeter.cls-meta.xml", ClassMeta);
        mOrg.WriteMetadataFile("objects/Invoice__c.object", $"<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<CustomObject xmlns=\"{TestHost.MetadataNamespace}\"><label>Invoice</label></CustomObject>\n");
        await using var services = mOrg.BuildServices();
        var client = await CreateClientAsync(services);

        var description = await client.GetDescriptionAsync();
        // The description must match the paths the files were written under: ApexClass has a meta
        // file, and CustomObject lives in the objects folder.
        Assert.True(description.Types["ApexClass"].HasMetaFile);
        Assert.Equal("objects", description.Types["CustomObject"].ArchiveDirectoryName);

        var files = await RetrieveAsync(client, new MetadataItemIdentity("ApexClass", "Greeter"), new MetadataItemIdentity("CustomObject", "Invoice__c"));
        Assert.Equal("public class Greeter { }", files["classes/Greeter.cls"]);
        Assert.Contains("<label>Invoice</label>", files["objects/Invoice__c.object"]);

        // The package's manifest names only Greeter, next to the new class body and its unchanged
        // meta file.
        var deployResult = await DeployAsync(client, new Dictionary<string, string>
        {
            ["package.xml"] = TestHost.PackageXml("ApexClass", "Greeter"),
            ["classes/Greeter.cls"] = "public class Greeter { public String hello() { return 'hi'; } }",
            ["classes/Greeter.cls-meta.xml"] = ClassMeta,
        });
        Assert.Equal(DeployStatus.Succeeded, deployResult.Status);

        // A second retrieve shows that the deploy changed the org's copy of the class.
        var changed = await RetrieveAsync(client, new MetadataItemIdentity("ApexClass", "Greeter"));
        Assert.Contains("return 'hi';", changed["classes/Greeter.cls"]);
    }

    [Fact]
    public async Task BrokenFileIsReportedAsComponentFailure()
    {
        await using var services = mOrg.BuildServices();
        var client = await CreateClientAsync(services);

        var result = await DeployAsync(client, new Dictionary<string, string>
        {
            ["package.xml"] = TestHost.PackageXml("CustomObject", "Broken__c"),
            ["objects/Broken__c.object"] = TestHost.BrokenObject,
        });

        Assert.Equal(DeployStatus.Failed, result.Status);
        // Exactly one component failure is expected, and it names the broken object with problem
        // type Error.
        var failure = Assert.Single(result.ComponentFailures);
        Assert.Equal("CustomObject", failure.ComponentType);
        Assert.Equal("Broken__c", failure.ComponentName);
        Assert.Equal(DeployProblemType.Error, failure.ProblemType);
        // After the failed deploy, the org's metadata folder holds no file for the object.
        Assert.False(File.Exists(Path.Combine(mOrg.MetadataFolder, "objects", "Broken__c.object")));
    }
}
