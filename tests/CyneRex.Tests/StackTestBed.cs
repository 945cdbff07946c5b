using System.Diagnostics;
using CyneRex.Core.Tokens;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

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
    public const string MetadataNamespace = "http://soap.sforce.com/2006/04/metadata";

    private readonly VendorServicesFixture mServices;
    private readonly string mLicenseKeyArgument = $"--licenseKey=TEST-{Guid.NewGuid():N}";

    private StackTestBed(VendorServicesFixture services, string stackName)
    {
        mServices = services;
        StackName = stackName;
        Org = new SalesforceOrgFixture();
        BareRepositoryPath = Path.Combine(Directory.CreateTempSubdirectory("cynerex-remote-").FullName, "origin.git");
        Git(null, "init", "--bare", "--quiet", BareRepositoryPath);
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
            await ForgetSessionAsync();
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

    public Uri BareRepositoryUrl => new(BareRepositoryPath);

    /// <summary>The settings that point cynerex at the vendor services stand-in (the licence key goes as an argument).</summary>
    public IDictionary<string, string?> Settings => new Dictionary<string, string?>
    {
        ["ServiceEnvironment:StacksServiceBaseUrl"] = mServices.BaseUrl + "stacks/__VERSION__/",
    };

    /// <summary>Runs a command behind the licence check on this stack (<c>--stack</c>) and returns what it printed.</summary>
    public Task<string> RunAsync(string commandName, params string[] args) =>
        TestHost.RunCommandAsync(commandName, Settings, args.Append($"--stack={StackName}").Append(mLicenseKeyArgument).ToArray());

    /// <summary>Runs stack:create for a stack called <paramref name="stackName"/> from this bed's org into its repository.</summary>
    public Task<string> CreateStackAsync(string stackName) =>
        TestHost.RunCommandAsync("stack:create", Settings,
            $"--name={stackName}",
            $"--gitRepoUrl={BareRepositoryUrl}",
            "--include=code,general",
            $"--environmentName={ProductionEnvironmentName}",
            $"--gitBranch={ProductionBranchName}",
            $"--signInUrl={Org.SignInUrl}",
            $"--username={SalesforceOrgFixture.Username}",
            $"--password={SalesforceOrgFixture.Password}",
            "--saveCredentials=StateStore",
            "--credentialsScope=All",
            mLicenseKeyArgument);

    /// <summary>Clones <paramref name="branchName"/> of the bare repository into a new folder and returns its path.</summary>
    public string Clone(string branchName = ProductionBranchName)
    {
        var directory = Path.Combine(Directory.CreateTempSubdirectory("cynerex-clone-").FullName, "clone");
        Git(null, "clone", "--quiet", "--branch", branchName, BareRepositoryPath, directory);
        return directory;
    }

    /// <summary>Runs git in <paramref name="workingDirectory"/> and returns what it printed.</summary>
    public static string Git(string? workingDirectory, params string[] args)
    {
        var startInfo = new ProcessStartInfo("git") { RedirectStandardOutput = true, RedirectStandardError = true };
        if (workingDirectory != null)
        {
            startInfo.WorkingDirectory = workingDirectory;
        }
        foreach (var arg in args)
        {
            startInfo.ArgumentList.Add(arg);
        }
        using var process = Process.Start(startInfo)!;
        var error = process.StandardError.ReadToEndAsync();
        var output = process.StandardOutput.ReadToEnd();
        process.WaitForExit();
        Assert.True(process.ExitCode == 0, $"git {string.Join(' ', args)}: {error.Result}");
        return output;
    }

    public static void WriteDefaultComponents(SalesforceOrgFixture org)
    {
        org.WriteMetadataFile($"classes/{ClassName}.cls", $"public class {ClassName} {{ }}");
        org.WriteMetadataFile($"classes/{ClassName}.cls-meta.xml",
            $"<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<ApexClass xmlns=\"{MetadataNamespace}\"><apiVersion>57.0</apiVersion></ApexClass>\n");
        org.WriteMetadataFile($"objects/{ObjectName}.object",
            $"<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<CustomObject xmlns=\"{MetadataNamespace}\"><fields><fullName>Total__c</fullName><type>Number</type></fields><label>Invoice</label></CustomObject>\n");
    }

    /// <summary>
    /// The program keeps a user's session by sign-in host and username, and every org stand-in runs on 127.0.0.1 for the
    /// same user: a bed's org must not take the session of another org (nor leave its own to the next one).
    /// </summary>
    private static async Task ForgetSessionAsync()
    {
        await using var serviceProvider = TestHost.BuildServiceProvider("auth:key:create");
        await serviceProvider.GetRequiredService<ITokenStore>().DeleteTokenDataAsync(new(new Uri("http://127.0.0.1/"), SalesforceOrgFixture.Username));
    }

    public void Dispose()
    {
        Org.Dispose();
        ForgetSessionAsync().GetAwaiter().GetResult();
    }
}
