/*
 * Runs the md:retrieve, md:deploy, md:describe and md:gitcommit commands end to end against the
 * org shared through the SalesforceOrgFixture collection fixture. Each test then checks the files
 * written, the command output or the org's metadata folder. Tests prepare the org by writing or
 * deleting files in its metadata folder, mostly via StackTestBed.WriteDefaultComponents. Each run
 * gets a fresh temporary directory, so runs do not read each other's output.
 */
using Microsoft.Extensions.Options;
using Newtonsoft.Json.Linq;
using Xunit;

namespace CyneRex.Tests;

/// <summary>The md:* commands that retrieve from and deploy to the org, run behind the licence check against the org stand-in.</summary>
[Collection(nameof(SalesforceOrgFixture))]
public class OrgMetadataCommandTests
{
    private readonly SalesforceOrgFixture mOrg;

    public OrgMetadataCommandTests(SalesforceOrgFixture org) => mOrg = org;

    /// <summary>
    /// CreateTempSubdirectory makes a new, uniquely named folder under the system temp path on each
    /// call, with the given prefix.
    /// </summary>
    private static string NewDirectory() => Directory.CreateTempSubdirectory("cynerex-org-md-").FullName;

    [Fact]
    public async Task RetrieveWritesTheOrgsComponents()
    {
        StackTestBed.WriteDefaultComponents(mOrg);
        var target = Path.Combine(NewDirectory(), "retrieved");

        // Retrieved files land under an unpackaged folder inside the target, and --json makes the
        // output parsable for the component count.
        var output = await mOrg.RunCommandAsync("md:retrieve", $"--targetDir={target}", "--json");

        Assert.Equal("public class Billing { }", File.ReadAllText(Path.Combine(target, "unpackaged/classes/Billing.cls")));
        Assert.Contains("<fullName>Total__c</fullName>", File.ReadAllText(Path.Combine(target, "unpackaged/objects/Invoice__c.object")));
        Assert.True((int)JObject.Parse(output).SelectToken("Stats.Components.NumberComponents")! >= 2);
    }

    [Fact]
    public async Task RetrieveSinceARevisionMergesAChangedFieldAndRemovesWhatTheOrgDeleted()
    {
        StackTestBed.WriteDefaultComponents(mOrg);
        var objectPath = $"objects/{StackTestBed.ObjectName}.object";
        // Inserts a Due__c field before the label, so the full retrieve below contains a field
        // that the org later drops.
        mOrg.WriteMetadataFile(objectPath, mOrg.ReadMetadataFile(objectPath).Replace("<label>", "<fields><fullName>Due__c</fullName><type>Date</type></fields><label>"));
        mOrg.WriteMetadataFile("classes/Shipping.cls", "public class Shipping { }");
        mOrg.WriteMetadataFile("classes/Shipping.cls-meta.xml", TestHost.ClassMeta);
        var target = NewDirectory();
        // The LatestRevisionNumber of this full retrieve is the point the incremental retrieve
        // below starts from.
        var full = JObject.Parse(await mOrg.RunCommandAsync("md:retrieve", $"--targetDir={target}", "--json"));
        // Between the two retrieves, the org changes the Number field to Currency, drops Due__c
        // and deletes the Shipping class, giving one changed field, one removed field and one
        // deleted component.
        mOrg.WriteMetadataFile(objectPath, mOrg.ReadMetadataFile(objectPath)
            .Replace("<type>Number</type>", "<type>Currency</type>").Replace("<fields><fullName>Due__c</fullName><type>Date</type></fields>", ""));
        mOrg.DeleteMetadataFile("classes/Shipping.cls");
        mOrg.DeleteMetadataFile("classes/Shipping.cls-meta.xml");

        await mOrg.RunCommandAsync("md:retrieve", $"--targetDir={target}", $"--sinceRevision={full.SelectToken("Result.LatestRevisionNumber")}");

        // The merged object keeps its unchanged label, takes the type change and loses Due__c. The
        // deleted class disappears from both the disk and package.xml, while Billing stays listed.
        var merged = File.ReadAllText(Path.Combine(target, "unpackaged", objectPath));
        Assert.Contains("<type>Currency</type>", merged);
        Assert.DoesNotContain("Due__c", merged);
        Assert.Contains("<label>Invoice</label>", merged);
        Assert.False(File.Exists(Path.Combine(target, "unpackaged/classes/Shipping.cls")));
        var manifest = File.ReadAllText(Path.Combine(target, "unpackaged/package.xml"));
        Assert.Contains("<members>Billing</members>", manifest);
        Assert.DoesNotContain("Shipping", manifest);
    }

    [Fact]
    public async Task RetrieveSinceTheLatestRevisionListsTheTypesItRetrievedInFull()
    {
        StackTestBed.WriteDefaultComponents(mOrg);
        var target = NewDirectory();
        var full = JObject.Parse(await mOrg.RunCommandAsync("md:retrieve", $"--targetDir={target}", "--json"));

        // Nothing changed since that revision, yet the output still names the types that were
        // fetched whole.
        var output = await mOrg.RunCommandAsync("md:retrieve", $"--targetDir={target}", $"--sinceRevision={full.SelectToken("Result.LatestRevisionNumber")}");

        Assert.Contains("Retrieved changes: None", output);
        Assert.Contains("Includes full retrieve of types:", output);
    }

    [Fact]
    public async Task TwoRetrievesOfTheSameOrgWriteTheSamePackageManifest()
    {
        StackTestBed.WriteDefaultComponents(mOrg);
        var first = NewDirectory();
        var second = NewDirectory();

        await mOrg.RunCommandAsync("md:retrieve", $"--targetDir={first}");
        await mOrg.RunCommandAsync("md:retrieve", $"--targetDir={second}");

        // Byte equality means the manifest's content and ordering do not vary between runs.
        Assert.Equal(File.ReadAllBytes(Path.Combine(first, "unpackaged/package.xml")), File.ReadAllBytes(Path.Combine(second, "unpackaged/package.xml")));
    }

    [Fact]
    public async Task RetrieveIntoAFileEndsInTheValidatorsError()
    {
        var file = Path.Combine(NewDirectory(), "file.txt");
        File.WriteAllText(file, "");

        // The target already exists as a file, so the options validator rejects it, and its
        // message names the path.
        var error = await Assert.ThrowsAsync<OptionsValidationException>(() => mOrg.RunCommandAsync("md:retrieve", $"--targetDir={file}"));

        Assert.Contains($"The path '{file}' exists and is not a directory.", error.Message);
    }

    [Fact]
    public async Task DeploySendsAChangedComponentThatTheNextRetrieveShows()
    {
        StackTestBed.WriteDefaultComponents(mOrg);
        var source = NewDirectory();
        await mOrg.RunCommandAsync("md:retrieve", $"--targetDir={source}");
        File.WriteAllText(Path.Combine(source, "unpackaged/classes/Billing.cls"), "public class Billing { Integer total; }");

        // With --checkOnly=false the deploy changes the org, which the retrieve below confirms by
        // reading back the new class body.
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
        // package.xml lists only Broken__c, so the failure comes from that one component.
        TestHost.WriteFile(source, "package.xml", TestHost.PackageXml("CustomObject", "Broken__c"));
        TestHost.WriteFile(source, "objects/Broken__c.object", TestHost.BrokenObject);
        var output = new StringWriter();

        // This overload sends the command output to the writer, so the failure listing can be
        // checked after the exception.
        var error = await Assert.ThrowsAsync<Exception>(() => mOrg.RunCommandAsync("md:deploy", output, $"--sourceDir={source}", "--checkOnly=false", "--noConfirm"));

        Assert.Equal("The md:deploy command failed because the deployment was unsuccessful.", error.Message);
        Assert.Contains("Failed components:", output.ToString());
        Assert.Contains("CustomObject/Broken__c", output.ToString());
        Assert.Contains("- Error: ", output.ToString());
        // After the failed deploy, the org's metadata folder holds nothing for the rejected
        // component.
        Assert.False(File.Exists(Path.Combine(mOrg.MetadataFolder, "objects/Broken__c.object")));
    }

    [Fact]
    public async Task DeployRunsTheTestsOfItsTestLevelAndFailsWhenOneFails()
    {
        var source = NewDirectory();
        TestHost.WriteFile(source, "package.xml", TestHost.PackageXml("ApexClass", "FailingTest", "PassingTest"));
        mOrg.WriteTestClasses(source);
        var output = new StringWriter();

        // RunLocalTests runs FailingTest too, so the check-only deploy fails and its output
        // carries the assertion message.
        var error = await Assert.ThrowsAsync<Exception>(() => mOrg.RunCommandAsync("md:deploy", output, $"--sourceDir={source}", "--checkOnly=true",
            "--testLevel=RunLocalTests", "--noConfirm"));
        // Naming only PassingTest leaves out the failing test, so the same source passes.
        var passing = await mOrg.RunCommandAsync("md:deploy", $"--sourceDir={source}", "--checkOnly=true",
            "--testLevel=RunSpecifiedTests", "--tests=PassingTest", "--noConfirm");

        Assert.Equal("The md:deploy command failed because the deployment was unsuccessful.", error.Message);
        Assert.Contains("breaks(): Class System.AssertException: Assertion Failed: total is wrong", output.ToString());
        Assert.Contains("No test failures.", passing);
    }

    [Fact]
    public async Task DescribePrintsTheOrgsTypes()
    {
        StackTestBed.WriteDefaultComponents(mOrg);

        // The same command runs in plain and JSON form; the JSON lists the types as objects that
        // each have a Name.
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
        StackTestBed.WriteDefaultComponents(mOrg);
        var repository = NewDirectory();
        // Creates a fresh repository with a configured committer, so git can commit without global
        // settings.
        TestHost.Git(repository, "init", "-q");
        TestHost.Git(repository, "config", "user.name", "Committer");
        TestHost.Git(repository, "config", "user.email", "committer@example.com");
        await mOrg.RunCommandAsync("md:retrieve", $"--targetDir={Path.Combine(repository, "src")}");

        // The commit author comes out as the org user, not the --name and --email given here.
        var output = await mOrg.RunCommandAsync("md:gitcommit", $"--repoDir={repository}", "--archivePath=src",
            "--message=Org changes", "--name=Fallback", "--email=fallback@example.com");

        Assert.Contains("src/unpackaged/classes/Billing.cls", output);
        Assert.Equal($"dev <{SalesforceOrgFixture.Username}>|Org changes",
            TestHost.Git(repository, "log", "--format=%an <%ae>|%s", "--", "src/unpackaged/classes/Billing.cls").Trim());
        // An empty porcelain status means every retrieved file was committed.
        Assert.Equal("", TestHost.Git(repository, "status", "--porcelain").Trim());
    }
}
