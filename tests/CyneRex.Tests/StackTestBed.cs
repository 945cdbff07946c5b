using CyneRex.Core.Tokens;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json.Linq;

namespace CyneRex.Tests;

/// <summary>
/// A stack made by the stack:create command: an org stand-in of its own (holding <see cref="ClassName"/> and
/// <see cref="ObjectName"/> unless the caller writes its own components), a local bare Git repository, and the stacks
/// service stand-in under a licence key of its own. Its production environment is <see cref="ProductionEnvironmentName"/>
/// on branch <see cref="ProductionBranchName"/>; its include file takes the "code" and "general" metadata categories.
/// </summary>
public sealed class StackTestBed : IDisposable
{
    public const string ProductionEnvironmentName = "Production";
    public const string ProductionBranchName = "main";
    public const string ClassName = "Billing";
    public const string ObjectName = "Invoice__c";
    public const string SandboxName = "qasb";

    /// <summary>The path of the class <see cref="ClassName"/> in the org's metadata; in the stack's branches it lies under "unpackaged/".</summary>
    public const string ClassPath = $"classes/{ClassName}.cls";

    private readonly StacksSubscription mSubscription;
    /// <summary>
    /// This is set by CreateSandboxEnvironmentAsync so that Dispose can also forget the sandbox
    /// user's session.
    /// </summary>
    private string? mSandboxUsername;

    private StackTestBed(VendorServicesFixture services, string stackName)
    {
        // Each bed has its own subscription, and so its own licence key.
        mSubscription = new StacksSubscription(services);
        StackName = stackName;
        Org = new SalesforceOrgFixture();
        BareRepositoryPath = Path.Combine(Directory.CreateTempSubdirectory("cynerex-remote-").FullName, "origin.git");
        TestHost.Git(null, "init", "--bare", "--quiet", BareRepositoryPath);
    }

    /// <summary>
    /// Makes the org and the bare repository, lets <paramref name="prepareOrg"/> write the org's components (the default
    /// writes the class <see cref="ClassName"/> and the object <see cref="ObjectName"/>), and creates the stack with
    /// stack:create.
    /// </summary>
    public static async Task<StackTestBed> CreateAsync(VendorServicesFixture services, string stackName = "Main", Action<SalesforceOrgFixture>? prepareOrg = null)
    {
        var bed = new StackTestBed(services, stackName);
        try
        {
            // A session left by an earlier bed is cleared before this bed signs in. A null
            // prepareOrg writes the default components; any other prepareOrg replaces them
            // entirely.
            await ForgetSessionAsync(SalesforceOrgFixture.Username);
            (prepareOrg ?? WriteDefaultComponents)(bed.Org);
            await bed.CreateStackAsync(stackName);
            return bed;
        }
        catch
        {
            bed.Dispose();
            throw;
        }
    }

    public string StackName { get; }

    public SalesforceOrgFixture Org { get; }

    /// <summary>The stack's remote repository; its URL in the stack is the file URL of this path.</summary>
    public string BareRepositoryPath { get; }

    /// <summary>
    /// An absolute path given to Uri becomes a file URL.
    /// </summary>
    public Uri BareRepositoryUrl => new(BareRepositoryPath);

    /// <summary>Runs a command behind the licence check on this stack (<c>--stack</c>) and returns what it printed.</summary>
    public Task<string> RunAsync(string commandName, params string[] args) =>
        mSubscription.RunAsync(commandName, args.Append($"--stack={StackName}").ToArray());

    /// <summary>The names of the stack's environments, as env:list prints them.</summary>
    public async Task<IEnumerable<string>> ListEnvironmentNamesAsync() =>
        JArray.Parse(await RunAsync("env:list", "--json")).Select(x => (string)x["Name"]!);

    /// <summary>Runs stack:create for a stack called <paramref name="stackName"/> from this bed's org into its repository.</summary>
    public Task<string> CreateStackAsync(string stackName) =>
        mSubscription.RunAsync("stack:create",
            $"--name={stackName}",
            $"--gitRepoUrl={BareRepositoryUrl}",
            "--include=code,general",
            $"--environmentName={ProductionEnvironmentName}",
            $"--gitBranch={ProductionBranchName}",
            $"--signInUrl={Org.SignInUrl}",
            $"--username={SalesforceOrgFixture.Username}",
            $"--password={SalesforceOrgFixture.Password}",
            "--saveCredentials=StateStore",
            "--credentialsScope=All");

    /// <summary>
    /// Runs env:create for the environment "QA" on a new branch "qa" and a new sandbox <see cref="SandboxName"/> of the
    /// org; the bed forgets the sandbox user's session when it is disposed.
    /// </summary>
    public Task<string> CreateSandboxEnvironmentAsync()
    {
        // The sandbox user is the org user with ".qasb" added.
        mSandboxUsername = $"{SalesforceOrgFixture.Username}.{SandboxName}";
        return RunAsync("env:create", "--environment=QA", "--branchName=qa", $"--sandboxName={SandboxName}", $"--signInUrl={Org.SignInUrl}");
    }

    /// <summary>Clones <paramref name="branchName"/> of the bare repository into a new folder and returns its path.</summary>
    public string Clone(string branchName = ProductionBranchName)
    {
        var directory = Path.Combine(Directory.CreateTempSubdirectory("cynerex-clone-").FullName, "clone");
        // --branch checks out the given branch instead of the remote's default.
        TestHost.Git(null, "clone", "--quiet", "--branch", branchName, BareRepositoryPath, directory);
        return directory;
    }

    /// <summary>Commits everything changed in <paramref name="clone"/> and pushes its branch to the bare repository.</summary>
    public static void CommitAndPush(string clone, string message)
    {
        TestHost.Git(clone, "add", "--all");
        // The identity is given per command, so the clone needs no Git config of its own.
        TestHost.Git(clone, "-c", "user.name=Tester", "-c", "user.email=tester@cynerex.example", "commit", "--quiet", $"--message={message}");
        // HEAD is pushed to the branch of the same name on origin.
        TestHost.Git(clone, "push", "--quiet", "origin", "HEAD");
    }

    public static void WriteDefaultComponents(SalesforceOrgFixture org)
    {
        org.WriteMetadataFile(ClassPath, $"public class {ClassName} {{ }}");
        org.WriteMetadataFile($"{ClassPath}-meta.xml", TestHost.ClassMeta);
        org.WriteMetadataFile($"objects/{ObjectName}.object",
            $"<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<CustomObject xmlns=\"{TestHost.MetadataNamespace}\"><fields><fullName>Total__c</fullName><type>Number</type></fields><label>Invoice</label></CustomObject>\n");
    }

    /// <summary>
    /// The program keeps a user's session by sign-in host and username, and every org stand-in runs on 127.0.0.1 for the
    /// same user: a bed's org must not take the session of another org (nor leave its own to the next one). A sandbox
    /// user's session is kept the same way.
    /// </summary>
    private static async Task ForgetSessionAsync(string username)
    {
        await using var serviceProvider = TestHost.BuildServiceProvider("auth:key:create");
        await serviceProvider.GetRequiredService<ITokenStore>().DeleteTokenDataAsync(new(new Uri("http://127.0.0.1/"), username));
    }

    public void Dispose()
    {
        Org.Dispose();
        ForgetSessionAsync(SalesforceOrgFixture.Username).GetAwaiter().GetResult();
        if (mSandboxUsername != null)
        {
            ForgetSessionAsync(mSandboxUsername).GetAwaiter().GetResult();
        }
    }
}
