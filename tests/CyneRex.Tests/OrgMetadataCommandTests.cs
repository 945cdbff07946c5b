using System.Diagnostics;
using Microsoft.Extensions.Options;
using Newtonsoft.Json.Linq;
using Xunit;

namespace CyneRex.Tests;

/// <summary>The md:* commands that retrieve from and deploy to the org, run behind the licence check against the org stand-in.</summary>
[Collection(nameof(SalesforceOrgFixture))]
public class OrgMetadataCommandTests
{
    private const string Ns = "http://soap.sforce.com/2006/04/metadata";

    private readonly SalesforceOrgFixture mOrg;

    public OrgMetadataCommandTests(SalesforceOrgFixture org) => mOrg = org;

    private static string ClassMeta => $"<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<ApexClass xmlns=\"{Ns}\"><apiVersion>57.0</apiVersion></ApexClass>\n";

    private void WriteOrgComponents()
    {
        mOrg.WriteMetadataFile("classes/Billing.cls", "public class Billing { }");
        mOrg.WriteMetadataFile("classes/Billing.cls-meta.xml", ClassMeta);
        mOrg.WriteMetadataFile("objects/Invoice__c.object",
            $"<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<CustomObject xmlns=\"{Ns}\"><fields><fullName>Total__c</fullName><type>Number</type></fields><label>Invoice</label></CustomObject>\n");
    }

    private static string NewDirectory() => Directory.CreateTempSubdirectory("cynerex-org-md-").FullName;

    [Fact]
    public async Task RetrieveWritesTheOrgsComponents()
    {
        WriteOrgComponents();
        var target = Path.Combine(NewDirectory(), "retrieved");

        var output = await mOrg.RunCommandAsync("md:retrieve", $"--targetDir={target}", "--json");

        Assert.Equal("public class Billing { }", File.ReadAllText(Path.Combine(target, "unpackaged/classes/Billing.cls")));
        Assert.Contains("<fullName>Total__c</fullName>", File.ReadAllText(Path.Combine(target, "unpackaged/objects/Invoice__c.object")));
        Assert.True((int)JObject.Parse(output).SelectToken("Stats.Components.NumberComponents")! >= 2);
    }

    [Fact]
    public async Task RetrieveIntoAFileEndsInTheValidatorsError()
    {
        var file = Path.Combine(NewDirectory(), "file.txt");
        File.WriteAllText(file, "");

        var error = await Assert.ThrowsAsync<OptionsValidationException>(() => mOrg.RunCommandAsync("md:retrieve", $"--targetDir={file}"));

        Assert.Contains($"The path '{file}' exists and is not a directory.", error.Message);
    }

    [Fact]
    public async Task DeploySendsAChangedComponentThatTheNextRetrieveShows()
    {
        WriteOrgComponents();
        var source = NewDirectory();
        await mOrg.RunCommandAsync("md:retrieve", $"--targetDir={source}");
        File.WriteAllText(Path.Combine(source, "unpackaged/classes/Billing.cls"), "public class Billing { Integer total; }");

        var output = await mOrg.RunCommandAsync("md:deploy", $"--sourceDir={source}", "--checkOnly=false", "--noConfirm");

        Assert.Contains("ApexClass/Billing", output);
        Assert.Contains("No failed components.", output);
        var target = NewDirectory();
        await mOrg.RunCommandAsync("md:retrieve", $"--targetDir={target}");
        Assert.Equal("public class Billing { Integer total; }", File.ReadAllText(Path.Combine(target, "unpackaged/classes/Billing.cls")));
    }

    [Fact]
    public async Task DeployOfABrokenComponentPrintsItsFailureAndFails()
    {
        // The org rejects a component whose XML is not well-formed.
        var source = NewDirectory();
        TestHost.WriteFile(source, "package.xml",
            $"<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<Package xmlns=\"{Ns}\"><types><members>Broken__c</members><name>CustomObject</name></types><version>57.0</version></Package>\n");
        TestHost.WriteFile(source, "objects/Broken__c.object", $"<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<CustomObject xmlns=\"{Ns}\"><label>Broken</CustomObject>\n");
        var output = new StringWriter();

        var error = await Assert.ThrowsAsync<Exception>(() => mOrg.RunCommandAsync("md:deploy", output, $"--sourceDir={source}", "--checkOnly=false", "--noConfirm"));

        Assert.Equal("The md:deploy command failed because the deployment was unsuccessful.", error.Message);
        Assert.Contains("Failed components:", output.ToString());
        Assert.Contains("CustomObject/Broken__c", output.ToString());
        Assert.Contains("- Error: ", output.ToString());
        Assert.False(File.Exists(Path.Combine(mOrg.OrgFolder, "metadata/objects/Broken__c.object")));
    }

    [Fact]
    public async Task DescribePrintsTheOrgsTypes()
    {
        WriteOrgComponents();

        var pretty = await mOrg.RunCommandAsync("md:describe");
        var json = JObject.Parse(await mOrg.RunCommandAsync("md:describe", "--json"));

        Assert.Contains("ApexClass", pretty);
        Assert.Contains("CustomField", pretty);
        var types = json["Types"]!.Select(type => (string)type["Name"]!).ToArray();
        Assert.Contains("ApexClass", types);
        Assert.Contains("CustomObject", types);
    }

    [Fact]
    public async Task GitCommitCommitsRetrievedChangesWithTheirAuthor()
    {
        WriteOrgComponents();
        var repository = NewDirectory();
        Git(repository, "init", "-q");
        Git(repository, "config", "user.name", "Committer");
        Git(repository, "config", "user.email", "committer@example.com");
        await mOrg.RunCommandAsync("md:retrieve", $"--targetDir={Path.Combine(repository, "src")}");

        var output = await mOrg.RunCommandAsync("md:gitcommit", $"--repoDir={repository}", "--archivePath=src",
            "--message=Org changes", "--name=Fallback", "--email=fallback@example.com");

        Assert.Contains("src/unpackaged/classes/Billing.cls", output);
        Assert.Equal($"dev <{SalesforceOrgFixture.Username}>|Org changes",
            Git(repository, "log", "--format=%an <%ae>|%s", "--", "src/unpackaged/classes/Billing.cls"));
        Assert.Equal("", Git(repository, "status", "--porcelain"));
    }

    private static string Git(string directory, params string[] args)
    {
        var start = new ProcessStartInfo("git") { WorkingDirectory = directory, RedirectStandardOutput = true, RedirectStandardError = true };
        foreach (var arg in args)
        {
            start.ArgumentList.Add(arg);
        }

        using var process = Process.Start(start)!;
        var output = process.StandardOutput.ReadToEnd();
        process.WaitForExit();
        Assert.Equal(0, process.ExitCode);
        return output.Trim();
    }
}
