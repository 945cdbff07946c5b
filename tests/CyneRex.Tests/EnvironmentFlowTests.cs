using System.Xml.Linq;
using CyneRex.Core;
using Xunit;

namespace CyneRex.Tests;

/// <summary>The env:* commands that work on an environment's org and branch, on a stack made by stack:create.</summary>
[Collection(nameof(VendorServicesFixture))]
public class EnvironmentFlowTests
{
    private readonly VendorServicesFixture mServices;

    public EnvironmentFlowTests(VendorServicesFixture services) => mServices = services;

    [Fact]
    public async Task NormalizeCommitsTheNormalizedComponentToTheBranch()
    {
        using var bed = await StackTestBed.CreateAsync(mServices);
        var clone = bed.Clone();
        TestHost.WriteFile(clone, "unpackaged/objects/Order__c.object",
            $"<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<CustomObject xmlns=\"{StackTestBed.MetadataNamespace}\"><fields><fullName>Zed__c</fullName><type>Text</type></fields><fields><fullName>Alpha__c</fullName><type>Text</type></fields><label>Order</label></CustomObject>\n");
        StackTestBed.Git(clone, "add", "--all");
        StackTestBed.Git(clone, "-c", "user.name=Dev", "-c", "user.email=dev@cynerex.example", "commit", "--quiet", "-m", "Order");
        StackTestBed.Git(clone, "push", "--quiet");

        await bed.RunAsync("env:normalize", $"--environment={StackTestBed.ProductionEnvironmentName}");

        var fields = XDocument.Load(Path.Combine(bed.Clone(), "unpackaged/objects/Order__c.object")).Root!
            .Elements(XName.Get("fields", StackTestBed.MetadataNamespace))
            .Select(x => x.Element(XName.Get("fullName", StackTestBed.MetadataNamespace))!.Value);
        Assert.Equal(new[] { "Alpha__c", "Zed__c" }, fields);
    }

    [Fact]
    public async Task TestRunsTheOrgsTestsPrintsTheFailureAndFails()
    {
        using var bed = await StackTestBed.CreateAsync(mServices);
        bed.Org.WriteMetadataFile("classes/PassingTest.cls", "@IsTest\nprivate class PassingTest {\n    @IsTest static void adds() { System.assertEquals(2, 1 + 1); }\n}\n");
        bed.Org.WriteMetadataFile("classes/FailingTest.cls", "@IsTest\nprivate class FailingTest {\n    @IsTest static void breaks() { System.assert(false, 'total is wrong'); }\n}\n");
        var errors = new StringWriter();
        var error = Console.Error;
        Console.SetError(errors);
        try
        {
            await Assert.ThrowsAsync<ControlledFailureException>(() =>
                bed.RunAsync("env:test", $"--environment={StackTestBed.ProductionEnvironmentName}", "--classes=PassingTest,FailingTest"));
        }
        finally
        {
            Console.SetError(error);
        }

        Assert.Contains("FailingTest.breaks():", errors.ToString());
        Assert.Contains("System.AssertException: Assertion Failed: total is wrong", errors.ToString());
        Assert.DoesNotContain("adds():", errors.ToString());
    }
}
