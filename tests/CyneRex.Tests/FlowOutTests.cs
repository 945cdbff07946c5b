using Xunit;

namespace CyneRex.Tests;

/// <summary>env:flowout on a stack made by stack:create, against the org and stacks service stand-ins.</summary>
[Collection(nameof(VendorServicesFixture))]
public class FlowOutTests
{
    private readonly VendorServicesFixture mServices;

    public FlowOutTests(VendorServicesFixture services) => mServices = services;

    [Fact]
    public async Task FlowOutDeploysAChangeCommittedInGitToTheOrg()
    {
        // Each test builds its own stack, so the org and the remote start from what stack:create
        // wrote and no test sees another's changes.
        using var bed = await StackTestBed.CreateAsync(mServices);
        var clone = bed.Clone();
        // The class keeps the name StackTestBed.ClassName, so this edits the existing component
        // instead of adding one, and the assertion compares the whole file text.
        var changedClass = $"public class {StackTestBed.ClassName} {{ public Integer total; }}";
        File.WriteAllText(Path.Combine(clone, "unpackaged", StackTestBed.ClassPath), changedClass);
        // The flowout reads Git from the remote, so the commit has to be pushed before the command
        // runs.
        StackTestBed.CommitAndPush(clone, "Billing has a total");

        await bed.RunAsync("env:flowout", $"--environment={StackTestBed.ProductionEnvironmentName}");

        Assert.Equal(changedClass, bed.Org.ReadMetadataFile(StackTestBed.ClassPath));
    }

    [Fact]
    public async Task FlowOutLeavesOutAComponentTheOrgRejectsAndTriesItAgainNextTime()
    {
        using var bed = await StackTestBed.CreateAsync(mServices);
        var clone = bed.Clone();
        var objectPath = $"unpackaged/objects/{StackTestBed.ObjectName}.object";
        File.WriteAllText(Path.Combine(clone, objectPath), File.ReadAllText(Path.Combine(clone, objectPath)).Replace("<label>Invoice</label>", "<label>Bill</label>"));
        // The org rejects XML that is not well-formed.
        File.WriteAllText(Path.Combine(clone, "unpackaged", $"{StackTestBed.ClassPath}-meta.xml"),
            TestHost.BrokenClassMeta);
        StackTestBed.CommitAndPush(clone, "Invoice is a bill");

        var first = await bed.RunAsync("env:flowout", $"--environment={StackTestBed.ProductionEnvironmentName}");
        // The second run sees the same Git state as the first and differs only by what the first
        // recorded.
        var second = await bed.RunAsync("env:flowout", $"--environment={StackTestBed.ProductionEnvironmentName}");

        // The first flowout deploys the object in a second attempt without the class, which the environment's state then
        // records as undeployable; the second, with nothing new in Git, tries the class again.
        Assert.Contains("<label>Bill</label>", bed.Org.ReadMetadataFile($"objects/{StackTestBed.ObjectName}.object"));
        Assert.Contains($"[~] ApexClass/{StackTestBed.ClassName} [*] NEW", first);
        // The first attempt holds both components and the second holds only the object.
        Assert.Contains("in 2 attempts, 1 succeeded, 1 failed", first);
        Assert.Contains($"[~] ApexClass/{StackTestBed.ClassName}", second);
        // The class was recorded by the first run, so it no longer counts as new.
        Assert.DoesNotContain("[*] NEW", second);
        Assert.Contains("in 2 attempts, 0 succeeded, 1 failed", second);
    }
}
