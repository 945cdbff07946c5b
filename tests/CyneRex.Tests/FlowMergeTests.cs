/*
 * Checks env:flowmerge from the QA sandbox environment into production, once with a clean merge
 * and once with a conflict. Each test pushes edits to the qa branch from a fresh clone; for the
 * conflict, it also pushes an edit to the production branch. After the command runs, the class is
 * read from a new clone and, in the clean case, also from the org.
 */
using CyneRex.Processes.Stack.Services;
using Xunit;

namespace CyneRex.Tests;

/// <summary>env:flowmerge between the production environment of a stack made by stack:create and a sandbox environment made by env:create.</summary>
[Collection(nameof(VendorServicesFixture))]
public class FlowMergeTests
{
    private readonly VendorServicesFixture mServices;

    public FlowMergeTests(VendorServicesFixture services) => mServices = services;

    [Fact]
    public async Task FlowMergeMergesTheSourceBranchIntoTheTargetBranchAndDeploysIt()
    {
        using var bed = await StackTestBed.CreateAsync(mServices);
        await bed.CreateSandboxEnvironmentAsync();
        // This body differs from the test bed's original class. Finding it both in a fresh clone
        // and in the org shows the merge reached Git and the org.
        const string changed = "public class Billing { Integer total; }";
        var qa = bed.Clone("qa");
        File.WriteAllText(Path.Combine(qa, "unpackaged", StackTestBed.ClassPath), changed);
        StackTestBed.CommitAndPush(qa, "Billing total");

        await bed.RunAsync("env:flowmerge", "--from=QA", $"--into={StackTestBed.ProductionEnvironmentName}");

        Assert.Equal(changed, File.ReadAllText(Path.Combine(bed.Clone(), "unpackaged", StackTestBed.ClassPath)));
        Assert.Equal(changed, bed.Org.ReadMetadataFile(StackTestBed.ClassPath));
    }

    [Fact]
    public async Task FlowMergeOfAConflictingChangeWithAbortEndsInTheMergeConflictsFailure()
    {
        using var bed = await StackTestBed.CreateAsync(mServices);
        await bed.CreateSandboxEnvironmentAsync();
        var qa = bed.Clone("qa");
        File.WriteAllText(Path.Combine(qa, "unpackaged", StackTestBed.ClassPath), "public class Billing { Integer total; }");
        StackTestBed.CommitAndPush(qa, "Billing total");
        // Both branches change the same line differently, Integer on qa and Decimal on production,
        // which is what makes the merge conflict.
        var main = bed.Clone(StackTestBed.ProductionBranchName);
        File.WriteAllText(Path.Combine(main, "unpackaged", StackTestBed.ClassPath), "public class Billing { Decimal total; }");
        StackTestBed.CommitAndPush(main, "Billing total");

        await Assert.ThrowsAsync<MergeConflictsException>(() =>
            bed.RunAsync("env:flowmerge", "--from=QA", $"--into={StackTestBed.ProductionEnvironmentName}", "--gitOnly", "--conflicts=Abort"));

        // With --conflicts=Abort, the default clone still shows the Decimal version pushed to
        // production, not the qa version.
        Assert.Equal("public class Billing { Decimal total; }", File.ReadAllText(Path.Combine(bed.Clone(), "unpackaged", StackTestBed.ClassPath)));
    }
}
