/*
 * Checks source tracking on the fixture's org. Writing a class file into its metadata folder must
 * raise the current revision and show up as the only tracked change since the previous revision,
 * while no latest external deployment is reported.
 */
using CyneRex.Tooling.Services;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace CyneRex.Tests;

/// <summary>Source tracking (ISourceTrackingService) against the org stand-in, whose user changes its metadata folder by hand.</summary>
[Collection(nameof(SalesforceOrgFixture))]
public class SourceTrackingTests
{
    private readonly SalesforceOrgFixture mOrg;

    public SourceTrackingTests(SalesforceOrgFixture org) => mOrg = org;

    [Fact]
    public async Task AChangeInTheOrgRaisesTheRevisionAndIsTheOnlyTrackedChange()
    {
        await using var services = mOrg.BuildServices();
        var sourceTracking = services.GetRequiredService<ISourceTrackingService>();
        Assert.True(await sourceTracking.GetIsSourceTrackingEnabledAsync(mOrg.Identity));
        var previousRevision = await sourceTracking.GetCurrentRevisionNumberAsync(mOrg.Identity);

        // A new GUID in the body makes the content differ on every run, so the write is a change
        // even if the shared folder already holds Tracked.cls.
        mOrg.WriteMetadataFile("classes/Tracked.cls", $"public class Tracked {{ /* {Guid.NewGuid()} */ }}\n");

        Assert.True(await sourceTracking.GetCurrentRevisionNumberAsync(mOrg.Identity) > previousRevision);
        // Changes are queried from the revision read before the write, so only this write is
        // expected; the tuple compares type, name and obsolete flag at once.
        var change = Assert.Single(await sourceTracking.GetTrackedChangesAsync(mOrg.Identity, previousRevision));
        Assert.Equal(("ApexClass", "Tracked", false), (change.MemberType, change.MemberName, change.IsNameObsolete));
        Assert.Null(await sourceTracking.GetLatestExternalDeploymentAsync(mOrg.Identity));
    }
}
