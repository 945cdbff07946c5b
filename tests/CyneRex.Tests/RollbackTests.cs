/*
 * Drives env:rollback through a StackTestBed built on the vendor services fixture. The first test
 * pushes a changed class and flows it out to production, then rolls back to snapshot 1. It checks
 * that the org's class, the production branch head and the snapshot list are all restored. The
 * second test asks for a snapshot that does not exist and expects the command's exact error
 * message.
 */
using CyneRex.Core;
using Newtonsoft.Json.Linq;
using Xunit;

namespace CyneRex.Tests;

/// <summary>env:rollback on a stack made by stack:create, against the org and stacks service stand-ins.</summary>
[Collection(nameof(VendorServicesFixture))]
public class RollbackTests
{
    private readonly VendorServicesFixture mServices;

    public RollbackTests(VendorServicesFixture services) => mServices = services;

    [Fact]
    public async Task RollbackRestoresTheOrgAndTheBranchToTheEarlierSnapshot()
    {
        // stack:create's inbound flow takes snapshot 1; the outbound flow of a changed class takes snapshot 2.
        using var bed = await StackTestBed.CreateAsync(mServices);
        // The production branch head is recorded before any change, so the test can later check
        // that the rollback resets the branch to it.
        var firstHead = TestHost.Git(bed.BareRepositoryPath, "rev-parse", StackTestBed.ProductionBranchName).Trim();
        var clone = bed.Clone();
        // The class is edited in a clone under unpackaged and pushed, which gives env:flowout a
        // change to deploy. The doubled braces produce literal braces.
        File.WriteAllText(Path.Combine(clone, "unpackaged", StackTestBed.ClassPath), $"public class {StackTestBed.ClassName} {{ Integer total; }}");
        StackTestBed.CommitAndPush(clone, "Total");
        await bed.RunAsync("env:flowout", $"--environment={StackTestBed.ProductionEnvironmentName}", "--diffMode=Org");
        Assert.Contains("Integer total;", bed.Org.ReadMetadataFile(StackTestBed.ClassPath));

        // The --noConfirm flag is passed so that the command runs without a prompt.
        await bed.RunAsync("env:rollback", $"--environment={StackTestBed.ProductionEnvironmentName}", "--toSnapshot=1", "--noConfirm");

        // After the rollback, the class is back to its empty body and the branch head equals the
        // one recorded before the edit.
        Assert.Equal($"public class {StackTestBed.ClassName} {{ }}", bed.Org.ReadMetadataFile(StackTestBed.ClassPath));
        Assert.Equal(firstHead, TestHost.Git(bed.BareRepositoryPath, "rev-parse", StackTestBed.ProductionBranchName).Trim());
        // The snapshot it left is gone; the rollback's outbound flow took snapshot 3.
        var snapshots = JArray.Parse(await bed.RunAsync("env:snapshot:list", $"--environment={StackTestBed.ProductionEnvironmentName}", "--json"));
        Assert.Equal(new[] { 1, 3 }, snapshots.Select(x => (int)x["No"]!));
    }

    [Fact]
    public async Task RollbackToASnapshotThatDoesNotExistEndsInTheCommandsError()
    {
        using var bed = await StackTestBed.CreateAsync(mServices);

        var error = await Assert.ThrowsAsync<ControlledFailureException>(() =>
            bed.RunAsync("env:rollback", $"--environment={StackTestBed.ProductionEnvironmentName}", "--toSnapshot=7", "--noConfirm"));

        // The message must name the environment and the requested number 7 exactly.
        Assert.Equal($"Environment '{StackTestBed.ProductionEnvironmentName}' does not have a snapshot numbered 7.", error.Message);
    }
}
