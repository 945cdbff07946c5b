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
        OrgFolder = Directory.CreateTempSubdirectory("cynerex-org-").FullName;
        mStandIn = new StandIn("Salesforce", new Dictionary<string, string>(),
            "--Org:Username", Username, "--Org:Password", Password, "--Org:Folder", OrgFolder);
    }

    public string OrgFolder { get; }

    public string SignInUrl => mStandIn.BaseUrl;

    public void Dispose() => mStandIn.Dispose();
}

[CollectionDefinition(nameof(SalesforceOrgFixture))]
public class SalesforceOrgCollection : ICollectionFixture<SalesforceOrgFixture>
{
}
