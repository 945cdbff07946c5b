/*
 * Checks that switching the production environment to another branch updates the environment's
 * recorded branch and deploys that branch's content to the org. A feature branch with a changed
 * class is pushed from a clone of the test bed's repository. The command then runs, and the result
 * is read back through env:list and the org's metadata file.
 */
using Newtonsoft.Json.Linq;
using Xunit;

namespace CyneRex.Tests;

/// <summary>env:branch:switch on a stack made by stack:create.</summary>
[Collection(nameof(VendorServicesFixture))]
public class BranchSwitchTests
{
    private readonly VendorServicesFixture mServices;

    public BranchSwitchTests(VendorServicesFixture services) => mServices = services;

    [Fact]
    public async Task SwitchPointsTheEnvironmentAtTheBranchAndFlowsItsContentOutToTheOrg()
    {
        using var bed = await StackTestBed.CreateAsync(mServices);
        var clone = bed.Clone();
        TestHost.Git(clone, "checkout", "--quiet", "-b", "feature");
        var classContent = $"public class {StackTestBed.ClassName} {{ public Integer total; }}";
        File.WriteAllText(Path.Combine(clone, "unpackaged", StackTestBed.ClassPath), classContent);
        StackTestBed.CommitAndPush(clone, "Change the class");

        await bed.RunAsync("env:branch:switch", $"--environment={StackTestBed.ProductionEnvironmentName}", "--branchName=feature");

        var environments = JArray.Parse(await bed.RunAsync("env:list", "--json"));
        Assert.Equal("feature", (string)environments.Single()["Git"]!["BranchName"]!);
        Assert.Equal(classContent, bed.Org.ReadMetadataFile(StackTestBed.ClassPath));
    }
}
