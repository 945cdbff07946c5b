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
        // Zed__c is written before Alpha__c so that normalizing changes the file.
        TestHost.WriteFile(clone, "unpackaged/objects/Order__c.object", TestHost.ObjectWithFields("Zed__c", "Alpha__c"));
        StackTestBed.CommitAndPush(clone, "Order");

        await bed.RunAsync("env:normalize", $"--environment={StackTestBed.ProductionEnvironmentName}");

        // A fresh clone sees the sorted fields only if normalize committed and pushed them.
        Assert.Equal(new[] { "Alpha__c", "Zed__c" }, TestHost.FieldNames(Path.Combine(bed.Clone(), "unpackaged/objects/Order__c.object")));
    }

    [Fact]
    public async Task TestSignsInWithTheBaseCredentialsRunsTheOrgsTestsPrintsTheFailureAndFails()
    {
        using var bed = await StackTestBed.CreateAsync(mServices);
        bed.Org.WriteTestClasses();
        // The stack's sign-in is its base credentials, saved under the stack's key; the environment's own key must not be used for them.
        await bed.RunAsync("auth:key:save", $"--environment={StackTestBed.ProductionEnvironmentName}", "--encryptionKey=bXlrZXlteWtleW15a2V5bXlrZXlteWtleW15a2V5MTI=");

        // The failing run's error output is collected for the assertions below.
        var errors = await TestHost.CaptureErrorAsync(_ => Assert.ThrowsAsync<ControlledFailureException>(() =>
            bed.RunAsync("env:test", $"--environment={StackTestBed.ProductionEnvironmentName}", "--classes=PassingTest,FailingTest")));

        Assert.Contains("FailingTest.breaks():", errors);
        Assert.Contains("System.AssertException: Assertion Failed: total is wrong", errors);
        // The passing test's method is not printed; only failures are.
        Assert.DoesNotContain("adds():", errors);
    }
}
