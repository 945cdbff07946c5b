using CyneRex.Cli.Commands;
using CyneRex.Core;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Newtonsoft.Json.Linq;
using Xunit;

namespace CyneRex.Tests;

/// <summary>The Tooling API commands (tool:test, sb:*), run behind the licence check against the org stand-in.</summary>
[Collection(nameof(SalesforceOrgFixture))]
public class ToolingCommandTests
{
    private readonly SalesforceOrgFixture mOrg;

    public ToolingCommandTests(SalesforceOrgFixture org) => mOrg = org;

    // The sandbox commands act on the production org and take no org type.
    private Task<string> RunSandboxCommandAsync(string commandName, params string[] args) =>
        TestHost.RunCommandAsync(commandName, null,
            mOrg.OrgArguments.Where(x => !x.StartsWith("--orgType=")).Concat(args).Append("--noConfirm").Append("--json").ToArray());

    [Fact]
    public async Task TestRunReportsTheFailingTestAndFails()
    {
        mOrg.WriteTestClasses();

        // Failure details go to standard error, which CaptureErrorAsync collects while the
        // assertion awaits the command. The passing test's method must not appear there.
        var errors = await TestHost.CaptureErrorAsync(_ => Assert.ThrowsAsync<ControlledFailureException>(() => mOrg.RunCommandAsync("tool:test", "--classes=PassingTest,FailingTest")));

        Assert.Contains("FailingTest.breaks():", errors);
        Assert.Contains("System.AssertException: Assertion Failed: total is wrong", errors);
        Assert.DoesNotContain("passes():", errors);
    }

    [Fact]
    public async Task CancellingATestRunAbortsItsQueuedTests()
    {
        mOrg.WriteTestClasses();
        var queueItemsPath = Path.Combine(mOrg.OrgFolder, "data", "ApexTestQueueItem.json");
        // The queue items as the org keeps them; null while the org writes them.
        JArray? QueueItems()
        {
            // The org may still be writing the file when it is read. A read or parse failure
            // returns null, and the caller polls again.
            try { return File.Exists(queueItemsPath) ? JArray.Parse(File.ReadAllText(queueItemsPath)) : new JArray(); }
            catch (Exception ex) when (ex is IOException or Newtonsoft.Json.JsonException) { return null; }
        }
        // Earlier runs on the shared org leave their items behind, so a new run shows up as a
        // count above this baseline.
        var numberBefore = QueueItems()!.Count;
        using var cancellation = new CancellationTokenSource();
        // The provider is built here rather than through RunCommandAsync, so the test holds the
        // run's task and can pass its own token.
        await using var services = TestHost.BuildServiceProvider("tool:test", null, mOrg.OrgArguments.Append("--classes=PassingTest").ToArray());

        var run = services.GetRequiredService<ICommand>().ExecuteAsync(cancellation.Token);
        JArray? items;
        while ((items = QueueItems()) == null || items.Count == numberBefore)
        {
            // If the run finishes before any new item appears, the test fails here instead of
            // looping forever.
            Assert.False(run.IsCompleted);
            await Task.Delay(20);
        }
        // The run takes the org's 2 s; the command waits between its polls of the run's status, and is cancelled there.
        await Task.Delay(500);
        cancellation.Cancel();

        // ThrowsAnyAsync also accepts subtypes such as TaskCanceledException.
        await Assert.ThrowsAnyAsync<OperationCanceledException>(() => run);
        // The newest item is taken to be this run's. Its Aborted status shows the cancelled
        // command also aborted the queued test on the org.
        Assert.Equal("Aborted", (string)QueueItems()!.Last()["Status"]!);
    }

    [Fact]
    public async Task SandboxCreateWaitsForTheCopy()
    {
        var output = JObject.Parse(await RunSandboxCommandAsync("sb:create", "--name=Create1", "--description=QA"));

        Assert.Equal("Completed", (string)output.SelectToken("process.process.status")!);
        Assert.Equal("Developer", (string)output.SelectToken("process.sandbox.type")!);
        Assert.Equal("QA", (string)output.SelectToken("process.sandbox.description")!);
    }

    [Fact]
    public async Task SandboxListListsTheSandboxes()
    {
        await RunSandboxCommandAsync("sb:create", "--name=ListA");
        await RunSandboxCommandAsync("sb:create", "--name=ListB");

        var names = JArray.Parse(await RunSandboxCommandAsync("sb:list")).Select(x => (string)x.SelectToken("sandbox.name")!);

        Assert.Contains("ListA", names);
        Assert.Contains("ListB", names);
    }

    [Fact]
    public async Task SandboxRefreshRenamesAndCopiesAgain()
    {
        await RunSandboxCommandAsync("sb:create", "--name=Refresh1");

        var output = JObject.Parse(await RunSandboxCommandAsync("sb:refresh", "--name=Refresh1", "--renameTo=Refresh2"));

        Assert.Equal("Refresh2", (string)output.SelectToken("process.sandbox.name")!);
        Assert.Equal("Completed", (string)output.SelectToken("process.process.status")!);
        var names = JArray.Parse(await RunSandboxCommandAsync("sb:list")).Select(x => (string)x.SelectToken("sandbox.name")!);
        Assert.Contains("Refresh2", names);
        Assert.DoesNotContain("Refresh1", names);
    }

    [Fact]
    public async Task SandboxDeleteRemovesTheSandbox()
    {
        await RunSandboxCommandAsync("sb:create", "--name=Delete1");

        await RunSandboxCommandAsync("sb:delete", "--name=Delete1");

        var names = JArray.Parse(await RunSandboxCommandAsync("sb:list")).Select(x => (string)x.SelectToken("sandbox.name")!);
        Assert.DoesNotContain("Delete1", names);
    }

    [Fact]
    public async Task SandboxCreateRefusesANameTooLong()
    {
        // "ElevenChars" has 11 characters, one over the limit, so option validation throws.
        var error = await Assert.ThrowsAsync<OptionsValidationException>(() => RunSandboxCommandAsync("sb:create", "--name=ElevenChars"));

        Assert.Contains("can not exceed 10 characters", error.Message);
    }
}
