/*
 * Exercises the env:* commands that only change a stack's stored records, each test working in its
 * own StacksSubscription. Helpers set up state directly through the stack services: they create
 * the stack, edit or read Dev, and add snapshots. Commands then run through RunAsync, which
 * appends --stack=alpha, and results are checked from JSON output or by reading Dev back. Every
 * helper builds and disposes its own service provider, so no provider is shared between steps.
 */
using CyneRex.Core;
using CyneRex.Processes.Stack.Services;
using CyneRex.Processes.Stack.Stacks;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json.Linq;
using Xunit;

namespace CyneRex.Tests;

/// <summary>The env:* bookkeeping commands, run behind the licence check against the stacks service stand-in.</summary>
[Collection(nameof(VendorServicesFixture))]
public class EnvironmentCommandTests
{
    // Each test works in a subscription of its own.
    private readonly StacksSubscription mSubscription;

    public EnvironmentCommandTests(VendorServicesFixture services) => mSubscription = new StacksSubscription(services);

    /// <summary>
    /// Appending --stack=alpha after the caller's arguments makes every command in this class
    /// target the stack that CreateStackAsync makes.
    /// </summary>
    private Task<string> RunAsync(string commandName, params string[] args) =>
        mSubscription.RunAsync(commandName, args.Append("--stack=alpha").ToArray());

    /// <summary>
    /// env:list is only the command name the provider is built for. The helpers use the provider's
    /// services, not the command itself.
    /// </summary>
    private ServiceProvider BuildServiceProvider() => mSubscription.BuildServiceProvider("env:list", "--stack=alpha");

    /// <summary>Creates the stack 'alpha' with the environments Production (branch main) and Dev (branch dev, a sandbox).</summary>
    private async Task CreateStackAsync()
    {
        await using var serviceProvider = BuildServiceProvider();
        await serviceProvider.GetRequiredService<IStackRepository>().CreateNewStackAsync("alpha");
        await serviceProvider.GetRequiredService<ICurrentStackAccessor>().ModifyCurrentStackAsync(stack =>
        {
            // Production passes null as the third argument while Dev passes "dev". The env:list
            // test expects these two environments in exactly this order.
            stack.AddNewEnvironment("Production", "main", null);
            stack.AddNewEnvironment("Dev", "dev", "dev");
        });
    }

    /// <summary>
    /// The edit happens inside ModifyCurrentStackAsync's callback. throwIfMissing makes a missing
    /// Dev fail here instead of handing null to modify.
    /// </summary>
    private async Task ModifyDevAsync(Action<CyneRex.Stacks.Data.Models.Environment> modify)
    {
        await using var serviceProvider = BuildServiceProvider();
        await serviceProvider.GetRequiredService<ICurrentStackAccessor>().ModifyCurrentStackAsync(stack => modify(stack.GetEnvironmentByName("Dev", throwIfMissing: true)));
    }

    private async Task<CyneRex.Stacks.Data.Models.Environment> ReadDevAsync()
    {
        await using var serviceProvider = BuildServiceProvider();
        return await ReadDevAsync(serviceProvider);
    }

    /// <summary>
    /// This static overload reuses a caller's provider, so ListSnapshotNumbersAsync can read Dev
    /// and list its snapshots with the same services.
    /// </summary>
    private static async Task<CyneRex.Stacks.Data.Models.Environment> ReadDevAsync(ServiceProvider serviceProvider)
    {
        var stack = await serviceProvider.GetRequiredService<ICurrentStackAccessor>().ReadCurrentStackAsync(throwIfUnset: true);
        return stack!.GetEnvironmentByName("Dev", throwIfMissing: true);
    }

    private async Task CreateSnapshotsAsync(params string[] titles)
    {
        await using var serviceProvider = BuildServiceProvider();
        foreach (var title in titles)
        {
            // Every snapshot gets the same 40-character run of 'a'. Snapshots therefore differ
            // only by title and by the number the repository assigns.
            await serviceProvider.GetRequiredService<ICurrentStackAccessor>().CreateEnvironmentSnapshotAsync("Dev", title, new string('a', 40));
        }
    }

    private async Task<IEnumerable<ulong>> ListSnapshotNumbersAsync()
    {
        await using var serviceProvider = BuildServiceProvider();
        var dev = await ReadDevAsync(serviceProvider);
        // Numbers are sorted so the comparison does not depend on the order the repository returns
        // them in.
        return (await serviceProvider.GetRequiredService<IStackRepository>().ListEnvironmentSnapshotsAsync(dev.Id)).Select(x => x.Number).Order();
    }

    [Fact]
    public async Task ListListsTheEnvironments()
    {
        await CreateStackAsync();

        var environments = JArray.Parse(await RunAsync("env:list", "--json"));

        // The (Name, branch) pairs are compared in order, so env:list must list the environments
        // in the order they were added.
        Assert.Equal(new[] { ("Production", "main"), ("Dev", "dev") }, environments.Select(x => ((string)x["Name"]!, (string)x["Git"]!["BranchName"]!)));
    }

    [Fact]
    public async Task TagsSetSetsTwoTagsThatTagsGetReads()
    {
        await CreateStackAsync();

        // team:core sets a tag with a value. nightly, given with no colon, becomes a tag whose
        // JSON value is true.
        await RunAsync("env:tags:set", "--environments=Dev", "--tags=team:core,nightly");
        var tags = JObject.Parse(await RunAsync("env:tags:get", "--environments=Dev", "--json"));

        // The message argument prints the actual tags when the comparison fails.
        Assert.True(JToken.DeepEquals(JObject.Parse("""{ "Dev": { "nightly": true, "team": "core" } }"""), tags), tags.ToString());
    }

    [Fact]
    public async Task TagsSetOnAnEnvironmentThatDoesNotExistFails()
    {
        await CreateStackAsync();

        var exception = await Assert.ThrowsAsync<ControlledFailureException>(() => RunAsync("env:tags:set", "--environments=Test", "--tags=team:core"));

        // The message names the missing environment in brackets and the stack by name.
        Assert.Contains("Environments [Test] do not exist in stack 'alpha'", exception.Message);
    }

    [Fact]
    public async Task TagsDeleteRemovesTwoTags()
    {
        await CreateStackAsync();
        await ModifyDevAsync(dev =>
        {
            dev.Tags["team"] = "core";
            // A null-valued tag sits beside valued ones, so the delete is shown removing both
            // kinds while keep stays.
            dev.Tags["nightly"] = null;
            dev.Tags["keep"] = "yes";
        });

        await RunAsync("env:tags:delete", "--environments=Dev", "--tags=team,nightly");

        Assert.Equal(new[] { "keep" }, (await ReadDevAsync()).Tags.Keys);
    }

    [Fact]
    public async Task BranchListListsTheBranchesOfTheSnapshots()
    {
        await CreateStackAsync();
        await CreateSnapshotsAsync("on dev");
        // Moving Dev to feature between snapshots leaves one snapshot on each branch.
        // IsCurrentBranch is true only for feature, the branch Dev points at now.
        await ModifyDevAsync(dev => dev.GitBranchName = "feature");
        await CreateSnapshotsAsync("on feature");

        var branches = JArray.Parse(await RunAsync("env:branch:list", "--environment=Dev", "--json"));

        Assert.Equal(new[] { ("dev", false), ("feature", true) }, branches.Select(x => ((string)x["BranchName"]!, (bool)x["IsCurrentBranch"]!)));
    }

    [Fact]
    public async Task UnlockReleasesALeasedEnvironment()
    {
        await CreateStackAsync();
        await using (var serviceProvider = BuildServiceProvider())
        {
            // The lease is taken with TimeSpan.Zero as its first argument. The assert that follows
            // only checks that Dev shows as locked once the provider is gone.
            await serviceProvider.GetRequiredService<IEnvironmentLeaseManager>().AcquireLeaseAsync(TimeSpan.Zero, CancellationToken.None, "Dev");
        }
        Assert.True((await ReadDevAsync()).IsLocked);

        await RunAsync("env:unlock", "--environment=Dev");

        Assert.False((await ReadDevAsync()).IsLocked);
    }

    [Fact]
    public async Task SnapshotListListsTheSnapshotsOfTheCurrentBranch()
    {
        await CreateStackAsync();
        await CreateSnapshotsAsync("first");
        await ModifyDevAsync(dev => dev.GitBranchName = "feature");
        await CreateSnapshotsAsync("second", "third");

        var snapshots = JArray.Parse(await RunAsync("env:snapshot:list", "--environment=Dev", "--json"));

        // Snapshot numbers keep counting across branches: after 'first' on dev, the feature
        // snapshots are 2 and 3, and only those two are listed.
        Assert.Equal(new[] { (2, "second"), (3, "third") }, snapshots.Select(x => ((int)x["No"]!, (string)x["Title"]!)));
    }

    [Fact]
    public async Task SnapshotDeleteRemovesTheSnapshotsInTheRange()
    {
        await CreateStackAsync();
        await CreateSnapshotsAsync("first", "second", "third");

        // The range 1-2 is inclusive, so snapshots 1 and 2 are removed and 3 stays.
        await RunAsync("env:snapshot:delete", "--environment=Dev", "--snapshots=1-2");

        Assert.Equal(new ulong[] { 3 }, await ListSnapshotNumbersAsync());
    }
}
