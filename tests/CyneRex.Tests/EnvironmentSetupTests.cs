/*
 * Checks that creating a sandbox environment adds it to the stack, to the org's sandbox records
 * and to Git as branch qa. It then checks that deleting it with --deleteBranch and --deleteSandbox
 * removes all three. Sandbox records are read from the org's SandboxInfo.json data file, and the
 * remote branch is checked with git ls-remote against the bare repository.
 */
using Newtonsoft.Json.Linq;
using Xunit;

namespace CyneRex.Tests;

/// <summary>env:create and env:delete on a stack made by stack:create, against the org and stacks service stand-ins.</summary>
[Collection(nameof(VendorServicesFixture))]
public class EnvironmentSetupTests
{
    private readonly VendorServicesFixture mServices;

    public EnvironmentSetupTests(VendorServicesFixture services) => mServices = services;

    // The sandboxes the org stand-in keeps (its SandboxInfo records).
    private static IEnumerable<string> ListSandboxNames(StackTestBed bed) =>
        JArray.Parse(File.ReadAllText(Path.Combine(bed.Org.OrgFolder, "data", "SandboxInfo.json"))).Select(x => (string)x["SandboxName"]!);

    [Fact]
    public async Task CreateAddsASandboxEnvironmentAndDeleteRemovesIt()
    {
        using var bed = await StackTestBed.CreateAsync(mServices);

        await bed.CreateSandboxEnvironmentAsync();

        Assert.Contains("QA", await bed.ListEnvironmentNamesAsync());
        Assert.Contains(StackTestBed.SandboxName, ListSandboxNames(bed));
        var qa = bed.Clone("qa");
        Assert.True(File.Exists(Path.Combine(qa, "unpackaged", StackTestBed.ClassPath)));

        await bed.RunAsync("env:delete", "--environment=QA", "--deleteBranch", "--deleteSandbox");

        Assert.DoesNotContain("QA", await bed.ListEnvironmentNamesAsync());
        Assert.DoesNotContain(StackTestBed.SandboxName, ListSandboxNames(bed));
        // ls-remote runs with no working folder and lists only the heads that exist, so a deleted
        // branch leaves no refs/heads/qa line in its output.
        Assert.DoesNotContain("refs/heads/qa", TestHost.Git(null, "ls-remote", "--heads", bed.BareRepositoryPath));
    }
}
