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

    private static async Task<IEnumerable<string>> ListEnvironmentNamesAsync(StackTestBed bed) =>
        JArray.Parse(await bed.RunAsync("env:list", "--json")).Select(x => (string)x["Name"]!);

    [Fact]
    public async Task CreateAddsASandboxEnvironmentAndDeleteRemovesIt()
    {
        using var bed = await StackTestBed.CreateAsync(mServices);

        await bed.CreateSandboxEnvironmentAsync();

        Assert.Contains("QA", await ListEnvironmentNamesAsync(bed));
        Assert.Contains(StackTestBed.SandboxName, ListSandboxNames(bed));
        var qa = bed.Clone("qa");
        Assert.True(File.Exists(Path.Combine(qa, "unpackaged", StackTestBed.ClassPath)));

        await bed.RunAsync("env:delete", "--environment=QA", "--deleteBranch", "--deleteSandbox");

        Assert.DoesNotContain("QA", await ListEnvironmentNamesAsync(bed));
        Assert.DoesNotContain(StackTestBed.SandboxName, ListSandboxNames(bed));
        Assert.DoesNotContain("refs/heads/qa", TestHost.Git(null, "ls-remote", "--heads", bed.BareRepositoryPath));
    }
}
