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
        StackTestBed.Git(clone, "checkout", "--quiet", "-b", "feature");
        var classContent = $"public class {StackTestBed.ClassName} {{ public Integer total; }}";
        File.WriteAllText(Path.Combine(clone, $"unpackaged/classes/{StackTestBed.ClassName}.cls"), classContent);
        StackTestBed.Git(clone, "-c", "user.name=Test", "-c", "user.email=test@example.com", "commit", "--quiet", "-am", "Change the class");
        StackTestBed.Git(clone, "push", "--quiet", "origin", "feature");

        var o = await bed.RunAsync("env:branch:switch", $"--environment={StackTestBed.ProductionEnvironmentName}", "--branchName=feature"); File.WriteAllText("/tmp/g6-switch-out.txt", o);

        var environments = JArray.Parse(await bed.RunAsync("env:list", "--json"));
        Assert.Equal("feature", (string)environments.Single()["Git"]!["BranchName"]!);
        Assert.Equal(classContent, File.ReadAllText(Path.Combine(bed.Org.OrgFolder, $"metadata/classes/{StackTestBed.ClassName}.cls")));
    }
}
