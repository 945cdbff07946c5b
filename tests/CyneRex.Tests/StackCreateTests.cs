using Xunit;

namespace CyneRex.Tests;

/// <summary>stack:create against the org and stacks service stand-ins and a local bare repository.</summary>
[Collection(nameof(VendorServicesFixture))]
public class StackCreateTests
{
    private readonly VendorServicesFixture mServices;

    public StackCreateTests(VendorServicesFixture services) => mServices = services;

    [Fact]
    public async Task CreatePushesTheOrgsComponentsToTheProductionBranch()
    {
        using var bed = await StackTestBed.CreateAsync(mServices);

        var clone = bed.Clone();

        // The branch keeps the org's metadata under "unpackaged/", so the org-side ClassPath gets
        // that prefix here.
        Assert.Equal($"public class {StackTestBed.ClassName} {{ }}", File.ReadAllText(Path.Combine(clone, "unpackaged", StackTestBed.ClassPath)));
        Assert.Contains("<fullName>Total__c</fullName>", File.ReadAllText(Path.Combine(clone, $"unpackaged/objects/{StackTestBed.ObjectName}.object")));
        Assert.Contains("unpackaged/~/ApexClass", File.ReadAllLines(Path.Combine(clone, ".cynerexinclude")));
    }

    [Fact]
    public async Task CreateWithTheNameOfAnExistingStackEndsInTheCommandsErrorAndLeavesTheStack()
    {
        using var bed = await StackTestBed.CreateAsync(mServices);

        // CreateStackAsync reuses the bed's subscription, so this name clashes with the stack
        // CreateAsync made. ThrowsAsync matches only the exact Exception type.
        var error = await Assert.ThrowsAsync<Exception>(() => bed.CreateStackAsync(bed.StackName));

        Assert.Equal($"A stack with the name '{bed.StackName}' already exists.", error.Message);
        Assert.Equal(new[] { StackTestBed.ProductionEnvironmentName }, await bed.ListEnvironmentNamesAsync());
    }
}
