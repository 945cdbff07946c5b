/*
 * Runs env:flowin on a test bed stack and checks what lands in Git: an org change committed with
 * the given message, and a partial retrieve picking up an edited or deleted class. Further cases
 * cover a flowin after a flowout that left components undeployed, a check-only run that pushes
 * nothing, and the options validator rejecting --force together with a partial retrieve. Org
 * content is changed directly in its metadata files, and Git is read back from fresh clones.
 */
using Microsoft.Extensions.Options;
using Xunit;

namespace CyneRex.Tests;

/// <summary>The env:flow* commands on a stack made by stack:create (<see cref="StackTestBed"/>).</summary>
[Collection(nameof(VendorServicesFixture))]
public class FlowTests
{
    private readonly VendorServicesFixture mServices;

    public FlowTests(VendorServicesFixture services) => mServices = services;

    [Fact]
    public async Task FlowInCommitsAndPushesAChangeMadeInTheOrg()
    {
        using var bed = await StackTestBed.CreateAsync(mServices);
        const string changed = "public class Billing { Integer total; }";
        bed.Org.WriteMetadataFile(StackTestBed.ClassPath, changed);

        // --message becomes the commit subject, which git log -1 --format=%s prints for the newest
        // commit.
        await bed.RunAsync("env:flowin", $"--environment={StackTestBed.ProductionEnvironmentName}", "--message=Billing total");

        var clone = bed.Clone();
        Assert.Equal(changed, File.ReadAllText(Path.Combine(clone, "unpackaged", StackTestBed.ClassPath)));
        Assert.Contains("Billing total", TestHost.Git(clone, "log", "-1", "--format=%s"));
    }

    [Fact]
    public async Task PartialFlowInAfterAnEarlierFlowInCommitsAClassEditedInTheOrg()
    {
        using var bed = await StackTestBed.CreateAsync(mServices);
        // Both partial-retrieve tests run a full flowin first, so the partial run is never the
        // environment's first flowin.
        await bed.RunAsync("env:flowin", $"--environment={StackTestBed.ProductionEnvironmentName}");
        const string changed = "public class Billing { Integer total; }";
        bed.Org.WriteMetadataFile(StackTestBed.ClassPath, changed);

        await bed.RunAsync("env:flowin", $"--environment={StackTestBed.ProductionEnvironmentName}", "--retrieveMode=partial");

        Assert.Equal(changed, File.ReadAllText(Path.Combine(bed.Clone(), "unpackaged", StackTestBed.ClassPath)));
    }

    [Fact]
    public async Task PartialFlowInWhoseOnlyChangeIsAClassDeletedInTheOrgCommitsTheDeletion()
    {
        using var bed = await StackTestBed.CreateAsync(mServices);
        await bed.RunAsync("env:flowin", $"--environment={StackTestBed.ProductionEnvironmentName}");
        // The class and its -meta.xml file are both removed, so the org no longer holds the
        // component at all.
        bed.Org.DeleteMetadataFile(StackTestBed.ClassPath);
        bed.Org.DeleteMetadataFile($"{StackTestBed.ClassPath}-meta.xml");

        await bed.RunAsync("env:flowin", $"--environment={StackTestBed.ProductionEnvironmentName}", "--retrieveMode=partial");

        var clone = bed.Clone();
        Assert.False(File.Exists(Path.Combine(clone, "unpackaged", StackTestBed.ClassPath)));
        // The object is checked as well, to show the deletion removed only the class and not the
        // rest of the folder.
        Assert.True(File.Exists(Path.Combine(clone, "unpackaged", $"objects/{StackTestBed.ObjectName}.object")));
    }

    [Fact]
    public async Task FlowInAfterAFlowOutThatLeftOutTwoComponentsCommitsAChangeMadeInTheOrg()
    {
        using var bed = await StackTestBed.CreateAsync(mServices);
        var clone = bed.Clone();
        var objectPath = $"unpackaged/objects/{StackTestBed.ObjectName}.object";
        File.WriteAllText(Path.Combine(clone, objectPath), File.ReadAllText(Path.Combine(clone, objectPath)).Replace("<label>Invoice</label>", "<label>Bill</label>"));
        // The org rejects the two new classes (their meta files are not well-formed XML), so the flowout records both as
        // undeployable at the same parity commit.
        foreach (var name in new[] { "Dunning", "Refund" })
        {
            // Two classes are added, each with TestHost.BrokenClassMeta as its meta file,
            // alongside an object label change that does deploy.
            File.WriteAllText(Path.Combine(clone, "unpackaged/classes", $"{name}.cls"), $"public class {name} {{ }}");
            File.WriteAllText(Path.Combine(clone, "unpackaged/classes", $"{name}.cls-meta.xml"),
                TestHost.BrokenClassMeta);
        }
        StackTestBed.CommitAndPush(clone, "Dunning and refunds");
        // The flowin that follows must still commit the org's Billing edit even though this
        // flowout left two components undeployed.
        await bed.RunAsync("env:flowout", $"--environment={StackTestBed.ProductionEnvironmentName}");
        const string changed = "public class Billing { Integer total; }";
        bed.Org.WriteMetadataFile(StackTestBed.ClassPath, changed);

        await bed.RunAsync("env:flowin", $"--environment={StackTestBed.ProductionEnvironmentName}");

        Assert.Equal(changed, File.ReadAllText(Path.Combine(bed.Clone(), "unpackaged", StackTestBed.ClassPath)));
    }

    [Fact]
    public async Task FlowInCheckOnlyPushesNothing()
    {
        using var bed = await StackTestBed.CreateAsync(mServices);
        bed.Org.WriteMetadataFile(StackTestBed.ClassPath, "public class Billing { Integer total; }");

        // --checkOnly still runs and reports. The output says nothing was pushed, and a fresh
        // clone still has the bed's original empty class.
        var output = await bed.RunAsync("env:flowin", $"--environment={StackTestBed.ProductionEnvironmentName}", "--checkOnly");

        Assert.Contains("No commits were pushed to remote repository", output);
        Assert.Equal($"public class {StackTestBed.ClassName} {{ }}", File.ReadAllText(Path.Combine(bed.Clone(), "unpackaged", StackTestBed.ClassPath)));
    }

    [Fact]
    public async Task FlowInWithForceAndPartialRetrieveEndsInTheValidatorsError()
    {
        using var bed = await StackTestBed.CreateAsync(mServices);

        // The clash is reported as an OptionsValidationException, so it comes from options
        // validation rather than from a command failure.
        var error = await Assert.ThrowsAsync<OptionsValidationException>(() =>
            bed.RunAsync("env:flowin", $"--environment={StackTestBed.ProductionEnvironmentName}", "--force", "--retrieveMode=partial"));

        Assert.Contains("Partial retrieve cannot be used with", error.Message);
    }
}
