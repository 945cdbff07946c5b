/*
 * Runs the higher-level metadata services against the shared org fixture instead of calling the
 * raw client. One test builds an archive from a temporary folder, writes its package manifests,
 * zips the storage and deploys it through the deployment service. It then checks the component
 * counts and the file the org holds. The other test lists the org's items by type, retrieves two
 * of them into disk storage through the retrieval service, and reloads that storage as an archive.
 * Both tests first read the metadata description, which the archive factory and the retrieval
 * service take alongside the storage.
 */
using CyneRex.Core.FileStorage.Disk;
using CyneRex.Core.OrgAccess;
using CyneRex.Metadata;
using CyneRex.Metadata.Archives;
using CyneRex.Metadata.Client;
using CyneRex.Metadata.Client.Models;
using CyneRex.Metadata.Services.Deployment;
using CyneRex.Metadata.Services.Description;
using CyneRex.Metadata.Services.Retrieval;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace CyneRex.Tests;

[Collection(nameof(SalesforceOrgFixture))]
public class MetadataServicesTests
{
    private readonly SalesforceOrgFixture mOrg;

    public MetadataServicesTests(SalesforceOrgFixture org) => mOrg = org;

    private SfdcUserIdentity Identity => mOrg.Identity;

    [Fact]
    public async Task ArchiveDeploysThroughTheDeploymentService()
    {
        // The stand-in describes the types present in its org folder.
        mOrg.WriteMetadataFile("classes/Existing.cls", "public class Existing { }");
        await using var services = mOrg.BuildServices();
        var description = await services.GetRequiredService<IMetadataDescriptionProvider>().GetMetadataDescriptionAsync(Identity);
        // The source files go in a fresh temporary folder outside the org's metadata folder, so
        // the deploy is the only way Shipped reaches the org.
        var source = Directory.CreateTempSubdirectory("cynerex-deploy-").FullName;
        TestHost.WriteFile(source, "classes/Shipped.cls", "public class Shipped { }");
        TestHost.WriteFile(source, "classes/Shipped.cls-meta.xml", TestHost.ClassMeta);
        var storage = services.GetRequiredService<IDiskFileStorageFactory>().CreateStorageInstance(source);
        // The source folder holds no package.xml, so manifests are written through the archive
        // before the storage is zipped.
        var archive = await services.GetRequiredService<IArchiveFactory>().LoadAsync(storage, description);
        await archive.WritePackageManifestsAsync();

        var client = await services.GetRequiredService<IMetadataClientFactory>().CreateClientAsync(Identity);
        // The storage is zipped only after the manifests are written, so they are part of the
        // deployed zip; the single-package flag comes from the loaded archive.
        var (result, stats) = await services.GetRequiredService<IDeploymentService>().DeployAsync(
            client, await storage.SaveToZipAsync(), archive.IsSinglePackage, false, false, false, true, null, null);

        Assert.Equal(DeployStatus.Succeeded, result.Status);
        // Shipped is the only component in the zip, so one success and no failures are expected.
        Assert.Equal(1, stats.NumberComponentsSucceeded);
        Assert.Equal(0, stats.NumberComponentsFailed);
        Assert.Equal("public class Shipped { }", mOrg.ReadMetadataFile("classes/Shipped.cls"));
    }

    [Fact]
    public async Task OrgRetrievesIntoAnArchiveThroughTheRetrievalService()
    {
        // The object carries two fields, so the retrieved CustomObject turns out to be a composite
        // with two nested components.
        mOrg.WriteMetadataFile("objects/Order__c.object", $"<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<CustomObject xmlns=\"{TestHost.MetadataNamespace}\"><fields><fullName>Total__c</fullName><type>Number</type></fields><fields><fullName>Code__c</fullName><type>Text</type></fields><label>Order</label></CustomObject>\n");
        mOrg.WriteMetadataFile("classes/Billing.cls", "public class Billing { }");
        mOrg.WriteMetadataFile("classes/Billing.cls-meta.xml", TestHost.ClassMeta);
        await using var services = mOrg.BuildServices();
        var description = await services.GetRequiredService<IMetadataDescriptionProvider>().GetMetadataDescriptionAsync(Identity);
        var client = await services.GetRequiredService<IMetadataClientFactory>().CreateClientAsync(Identity);
        var retrievalService = services.GetRequiredService<IRetrievalService>();

        // Both types are listed, but only the object's presence is checked.
        var items = await retrievalService.ListItemsOfTypesAsync(client, description, new[] { "CustomObject", "ApexClass" });
        Assert.Contains(items, x => x.Type == "CustomObject" && x.Name == "Order__c");

        var target = Directory.CreateTempSubdirectory("cynerex-retrieve-").FullName;
        var storage = services.GetRequiredService<IDiskFileStorageFactory>().CreateStorageInstance(target);
        var stats = await retrievalService.RetrieveAsync(client, description, storage,
            new[] { new MetadataItemIdentity("CustomObject", "Order__c"), new MetadataItemIdentity("ApexClass", "Billing") }, Array.Empty<string>());

        // The count is 2, for the object and the class; the object's fields are not counted
        // separately.
        Assert.Equal(2, stats.NumberComponents);
        var archive = await services.GetRequiredService<IArchiveFactory>().LoadAsync(storage, description);
        // The retrieved storage loads as exactly one package. Components are compared as sorted
        // Type/Name strings, so their order doesn't matter.
        var components = await (await archive.GetPackagesAsync()).Single().GetComponentsAsync();
        Assert.Equal(new[] { "ApexClass/Billing", "CustomObject/Order__c" }, components.Select(x => $"{x.Type}/{x.Name}").Order());
        // Single() also proves that only the object is a CompositeComponent; its two nested
        // components come from the two fields.
        var (nestedComponents, _) = await components.OfType<CompositeComponent>().Single().GetNestedComponentsAsync();
        Assert.Equal(2, nestedComponents.Count());
    }
}
