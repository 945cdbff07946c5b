using CyneRex.Core.Tokens;
using CyneRex.Processes.Stack.Services;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace CyneRex.Tests;

/// <summary>env:flowmerge between the production environment of a stack made by stack:create and a sandbox environment made by env:create.</summary>
[Collection(nameof(VendorServicesFixture))]
public class FlowMergeTests
{
    private const string SandboxName = "qasb";
    private const string ClassPath = $"unpackaged/classes/{StackTestBed.ClassName}.cls";

    private readonly VendorServicesFixture mServices;

    public FlowMergeTests(VendorServicesFixture services) => mServices = services;

    [Fact]
    public async Task FlowMergeMergesTheSourceBranchIntoTheTargetBranchAndDeploysIt()
    {
        using var bed = await CreateBedWithQaAsync();
        try
        {
            const string changed = "public class Billing { Integer total; }";
            CommitAndPush(bed, "qa", changed);

            await bed.RunAsync("env:flowmerge", "--from=QA", $"--into={StackTestBed.ProductionEnvironmentName}");

            Assert.Equal(changed, File.ReadAllText(Path.Combine(bed.Clone(), ClassPath)));
            Assert.Equal(changed, File.ReadAllText(Path.Combine(bed.Org.OrgFolder, "metadata", "classes", $"{StackTestBed.ClassName}.cls")));
        }
        finally
        {
            await ForgetSandboxSessionAsync();
        }
    }

    [Fact]
    public async Task FlowMergeOfAConflictingChangeWithAbortEndsInTheMergeConflictsFailure()
    {
        using var bed = await CreateBedWithQaAsync();
        try
        {
            CommitAndPush(bed, "qa", "public class Billing { Integer total; }");
            CommitAndPush(bed, StackTestBed.ProductionBranchName, "public class Billing { Decimal total; }");

            await Assert.ThrowsAsync<MergeConflictsException>(() =>
                bed.RunAsync("env:flowmerge", "--from=QA", $"--into={StackTestBed.ProductionEnvironmentName}", "--gitOnly", "--conflicts=Abort"));

            Assert.Equal("public class Billing { Decimal total; }", File.ReadAllText(Path.Combine(bed.Clone(), ClassPath)));
        }
        finally
        {
            await ForgetSandboxSessionAsync();
        }
    }

    private async Task<StackTestBed> CreateBedWithQaAsync()
    {
        var bed = await StackTestBed.CreateAsync(mServices);
        await bed.RunAsync("env:create", "--environment=QA", "--branchName=qa", $"--sandboxName={SandboxName}", $"--signInUrl={bed.Org.SignInUrl}");
        return bed;
    }

    private static void CommitAndPush(StackTestBed bed, string branchName, string classContent)
    {
        var clone = bed.Clone(branchName);
        File.WriteAllText(Path.Combine(clone, ClassPath), classContent);
        StackTestBed.Git(clone, "commit", "--quiet", "--all", "--message=Billing total");
        StackTestBed.Git(clone, "push", "--quiet");
    }

    // The sandbox user's session is kept by sign-in host and username, like the org user's (see StackTestBed).
    private static async Task ForgetSandboxSessionAsync()
    {
        await using var serviceProvider = TestHost.BuildServiceProvider("auth:key:create");
        await serviceProvider.GetRequiredService<ITokenStore>().DeleteTokenDataAsync(
            new(new Uri("http://127.0.0.1/"), $"{SalesforceOrgFixture.Username}.{SandboxName}"));
    }
}
