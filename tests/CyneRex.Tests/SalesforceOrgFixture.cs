using CyneRex.Core.OrgAccess;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace CyneRex.Tests;

/// <summary>
/// Starts the Salesforce org stand-in (stubs/Salesforce) with one user and an org folder of its own.
/// </summary>
public sealed class SalesforceOrgFixture : IDisposable
{
    public const string Username = "dev@cynerex.example";
    public const string Password = "s3cret!";

    private readonly StandIn mStandIn;

    public SalesforceOrgFixture()
    {
        // Each fixture gets its own temporary org folder, so separate fixtures never share
        // metadata.
        OrgFolder = Directory.CreateTempSubdirectory("cynerex-org-").FullName;
        mStandIn = new StandIn("Salesforce", new Dictionary<string, string>(),
            "--Org:Username", Username, "--Org:Password", Password, "--Org:Folder", OrgFolder, "--Org:SandboxCopySeconds", "0");
    }

    public string OrgFolder { get; }

    /// <summary>The folder of the org's metadata (Metadata API format).</summary>
    public string MetadataFolder => Path.Combine(OrgFolder, "metadata");

    public string SignInUrl => mStandIn.BaseUrl;

    /// <summary>
    /// This identity (sign-in URL and username) is what the source-tracking calls take.
    /// </summary>
    public SfdcUserIdentity Identity => new(new Uri(SignInUrl), Username);

    /// <summary>The program's services, configured to sign in as the org's user with <paramref name="password"/>.</summary>
    public ServiceProvider BuildServices(string? password = Password) => TestHost.BuildServiceProvider("auth:key:create", new Dictionary<string, string?>
    {
        ["Org:Username"] = Username,
        ["Org:Password"] = password,
    });

    /// <summary>The command line arguments that point an org command at the stand-in's user.</summary>
    public string[] OrgArguments => new[] { "--orgType=Production", $"--username={Username}", $"--password={Password}", $"--signInUrl={SignInUrl}" };

    /// <summary>Runs an org command (behind the licence check) with <see cref="OrgArguments"/> and <paramref name="args"/>.</summary>
    public Task<string> RunCommandAsync(string commandName, params string[] args) =>
        TestHost.RunCommandAsync(commandName, null, OrgArguments.Concat(args).ToArray());

    /// <summary>Runs an org command as <see cref="RunCommandAsync(string, string[])"/> does, printing to <paramref name="output"/>.</summary>
    public Task RunCommandAsync(string commandName, TextWriter output, params string[] args) =>
        TestHost.RunCommandAsync(commandName, output, null, OrgArguments.Concat(args).ToArray());

    /// <summary>Writes a file of the org's metadata (Metadata API format).</summary>
    public void WriteMetadataFile(string path, string content) => TestHost.WriteFile(MetadataFolder, path, content);

    /// <summary>Reads a file of the org's metadata (Metadata API format).</summary>
    public string ReadMetadataFile(string path) => File.ReadAllText(Path.Combine(MetadataFolder, path));

    /// <summary>Deletes a file of the org's metadata (Metadata API format).</summary>
    public void DeleteMetadataFile(string path) => File.Delete(Path.Combine(MetadataFolder, path));

    /// <summary>
    /// Writes the test classes PassingTest (one passing method) and FailingTest (one passing and one failing method), with their
    /// meta files, into the org's metadata or into the metadata folder <paramref name="root"/>.
    /// </summary>
    public void WriteTestClasses(string? root = null)
    {
        // Each class is written together with its -meta.xml file beside it.
        void Write(string path, string content)
        {
            // A null root writes into the org itself.
            TestHost.WriteFile(root ?? MetadataFolder, path, content);
            TestHost.WriteFile(root ?? MetadataFolder, path + "-meta.xml", TestHost.ClassMeta);
        }

        Write("classes/PassingTest.cls", "@IsTest\nprivate class PassingTest {\n    @IsTest static void adds() { System.assertEquals(2, 1 + 1); }\n}\n");
        // The message 'total is wrong' is what the deploy test expects to find in the failure
        // output.
        Write("classes/FailingTest.cls", "@IsTest\nprivate class FailingTest {\n    static testMethod void passes() { }\n    @IsTest static void breaks() { System.assert(false, 'total is wrong'); }\n}\n");
    }

    public void Dispose() => mStandIn.Dispose();
}

/// <summary>
/// xUnit gives every class in this collection the same fixture and does not run those classes in
/// parallel.
/// </summary>
[CollectionDefinition(nameof(SalesforceOrgFixture))]
public class SalesforceOrgCollection : ICollectionFixture<SalesforceOrgFixture>
{
}
