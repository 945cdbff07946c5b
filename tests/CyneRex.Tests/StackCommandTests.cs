/*
 * Runs the stack:* and auth:* commands through a StacksSubscription built on the vendor services
 * fixture. Their effects are checked through a fresh service provider, which gives the stack
 * repository, default stack manager, key storage and credential stores. Setup goes through those
 * services too: CreateStacksAsync adds stacks, and each setup provider is disposed before the
 * command under test runs. The credential helper test swaps Console.In to feed it git's request.
 * The last test uses the stack client directly: writing a copy that was read before another write
 * fails with a concurrency violation.
 */
using CyneRex.Processes.Stack.Services;
using CyneRex.Processes.Stack.Services.SignIn;
using CyneRex.Processes.Stack.Stacks;
using CyneRex.Stacks.Client;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json.Linq;
using Xunit;

namespace CyneRex.Tests;

/// <summary>The stack:* and auth:* commands, run behind the licence check against the stacks service stand-in.</summary>
[Collection(nameof(VendorServicesFixture))]
public class StackCommandTests
{
    /// <summary>
    /// The same key text is saved as a stack's key, passed to encrypt credentials and compared
    /// unchanged when read back.
    /// </summary>
    private const string Key = "bXlrZXlteWtleW15a2V5bXlrZXlteWtleW15a2V5MTI=";

    // Each test works in a subscription of its own.
    private readonly StacksSubscription mSubscription;

    public StackCommandTests(VendorServicesFixture services) => mSubscription = new StacksSubscription(services);

    private Task<string> RunAsync(string commandName, params string[] args) => mSubscription.RunAsync(commandName, args);

    private ServiceProvider BuildServiceProvider(string commandName, params string[] args) => mSubscription.BuildServiceProvider(commandName, args);

    /// <summary>
    /// Creates the named stacks one after another through the repository, using a provider
    /// configured for stack:list that is disposed when the method returns.
    /// </summary>
    private async Task CreateStacksAsync(params string[] names)
    {
        await using var serviceProvider = BuildServiceProvider("stack:list");
        foreach (var name in names)
        {
            await serviceProvider.GetRequiredService<IStackRepository>().CreateNewStackAsync(name);
        }
    }

    [Fact]
    public async Task ListListsTheStacksAndMarksTheDefault()
    {
        await CreateStacksAsync("alpha", "beta");
        await using (var serviceProvider = BuildServiceProvider("stack:list"))
        {
            // The default is set through the manager and its provider is disposed before the
            // command runs, so the listing sees the change.
            await serviceProvider.GetRequiredService<IDefaultStackManager>().SetDefaultStackNameAsync("beta");
        }

        var stacks = JArray.Parse(await RunAsync("stack:list", "--json"));

        // The assertion checks order as well as content: beta, the default, must come first, and
        // each item is read as its JSON name and default flag.
        Assert.Equal(new[] { ("beta", true), ("alpha", false) }, stacks.Select(x => ((string)x["name"]!, (bool)x["default"]!)));
    }

    [Fact]
    public async Task SetDefaultChangesTheDefaultStack()
    {
        await CreateStacksAsync("alpha", "beta");

        // Setting the default twice shows that the later call replaces the earlier default.
        await RunAsync("stack:setdefault", "--name=alpha");
        await RunAsync("stack:setdefault", "--name=beta");

        await using var serviceProvider = BuildServiceProvider("stack:list");
        Assert.Equal("beta", await serviceProvider.GetRequiredService<IDefaultStackManager>().GetDefaultStackNameAsync());
    }

    [Fact]
    public async Task DeleteRemovesTheStackAndClearsItAsDefault()
    {
        await CreateStacksAsync("alpha", "beta");
        await RunAsync("stack:setdefault", "--name=alpha");

        // Deleting the default stack must also clear the default, so the manager returns null
        // afterwards.
        await RunAsync("stack:delete", "--name=alpha");

        await using var serviceProvider = BuildServiceProvider("stack:list");
        var stacks = await serviceProvider.GetRequiredService<IStackRepository>().ListStacksAsync();
        Assert.Equal(new[] { "beta" }, stacks.Select(x => x.Name));
        Assert.Null(await serviceProvider.GetRequiredService<IDefaultStackManager>().GetDefaultStackNameAsync());
    }

    [Fact]
    public async Task KeySaveKeepsTheKeyForTheStack()
    {
        await CreateStacksAsync("alpha");

        // The key is then read back through the key storage for the stack record, not through the
        // command's output.
        await RunAsync("auth:key:save", "--stack=alpha", $"--encryptionKey={Key}");

        await using var serviceProvider = BuildServiceProvider("stack:list");
        var stack = (await serviceProvider.GetRequiredService<IStackRepository>().ReadStackAsync("alpha"))!;
        Assert.Equal(Key, await serviceProvider.GetRequiredService<IEncryptionKeyStorage>().GetEncryptionKeyAsync(stack));
    }

    [Fact]
    public async Task SalesforceSaveKeepsEncryptedCredentialsInTheStack()
    {
        await CreateStacksAsync("alpha");
        await using (var serviceProvider = BuildServiceProvider("stack:list"))
        {
            // The Production environment is added first, because the credentials are saved for it
            // by name.
            await serviceProvider.GetRequiredService<IStackRepository>().ModifyStackAsync("alpha", stack => stack.AddNewEnvironment("Production", "main", null));
        }

        await RunAsync("auth:salesforce:save", "--stack=alpha", "--environment=Production", "--username=admin@example.com", "--password=secret", "--location=StateStore", $"--encryptionKey={Key}");

        // The reading provider gets the same encryptionKey argument as the save; the username and
        // password passed to it are not the ones checked.
        await using (var serviceProvider = BuildServiceProvider("auth:salesforce:save", "--stack=alpha", "--username=x", "--password=x", $"--encryptionKey={Key}"))
        {
            var stack = (await serviceProvider.GetRequiredService<IStackRepository>().ReadStackAsync("alpha"))!;
            var environment = stack.GetEnvironmentByName("Production", throwIfMissing: true);
            // The environment's stored password must differ from the plain text. The StateStore
            // credentials, read with allowInferFromBase false, must still return the saved pair.
            Assert.NotEqual("secret", environment.SfdcPassword);
            var credentials = await serviceProvider.GetRequiredService<ICredentialsStoreFactory>().GetCredentialsStore(CredentialsStoreLocation.StateStore)
                .GetCredentialsAsync(stack, environment, allowInferFromBase: false);
            Assert.Equal(("admin@example.com", "secret"), (credentials!.Username, credentials.Password));
        }
    }

    [Fact]
    public async Task GitSaveKeepsCredentialsThatTheCredentialHelperAnswersToGitsGet()
    {
        await CreateStacksAsync("alpha");
        await using (var serviceProvider = BuildServiceProvider("stack:list"))
        {
            var repository = serviceProvider.GetRequiredService<IStackRepository>();
            // The repository URL supplies the host, port and path the helper matches. The key is
            // stored beforehand, and auth:git:save runs without an encryptionKey argument.
            await repository.ModifyStackAsync("alpha", stack => stack.GitSettings.RepositoryUrl = new Uri("https://git.example:8443/team/repo.git"));
            await serviceProvider.GetRequiredService<IEncryptionKeyStorage>().SetEncryptionKeyAsync((await repository.ReadStackAsync("alpha"))!, Key);
        }

        await RunAsync("auth:git:save", "--stack=alpha", "--username=builder", "--password=token");

        // Git's credential protocol sends key=value lines ended by a blank line. A request for the
        // stack's host, port included, and path gets the saved username and password plus
        // quit=true, while a request for another host gets empty output.
        Assert.Equal("username=builder\npassword=token\nquit=true\n", await RunCredentialHelperAsync("protocol=https\nhost=git.example:8443\npath=team/repo.git\n\n"));
        Assert.Equal("", await RunCredentialHelperAsync("protocol=https\nhost=other.example\n\n"));
    }

    private async Task<string> RunCredentialHelperAsync(string input)
    {
        // Console.In is swapped for the input and restored in finally, so later tests read the
        // real console even if the command throws. The output's line endings are normalized to \n
        // for the comparison.
        var console = Console.In;
        Console.SetIn(new StringReader(input));
        try
        {
            return (await RunAsync("auth:git:credentialhelper", "--stack=alpha", "get")).ReplaceLineEndings("\n");
        }
        finally
        {
            Console.SetIn(console);
        }
    }

    [Fact]
    public async Task WritingAStackReadBeforeAnotherWriteEndsInConcurrencyViolation()
    {
        await using var serviceProvider = BuildServiceProvider("stack:list");
        // Two copies of the same stack are read before either one is written.
        var client = await serviceProvider.GetRequiredService<IStackClientProvider>().GetOrCreateStackClientAsync();
        var first = await client.ReadOrCreateStackAsync("alpha");
        var second = await client.ReadOrCreateStackAsync("alpha");

        first.SfdcBaseUsername = "first";
        await client.WriteStackAsync(first, overwriteIfExists: true);
        second.SfdcBaseUsername = "second";
        // The second write starts from a copy older than the first write. It throws
        // ConcurrencyViolation even with overwriteIfExists, and the stored stack keeps the first
        // value.
        var exception = await Assert.ThrowsAsync<StackClientException>(() => client.WriteStackAsync(second, overwriteIfExists: true));

        Assert.Equal(StackClientError.ConcurrencyViolation, exception.Error);
        Assert.Equal("first", (await client.ReadStackAsync("alpha"))!.SfdcBaseUsername);
    }
}
