/*
 * Checks three ways the org access manager signs in to the fixture's org: with the right password,
 * with a wrong one, and with no password, which leads to a browser sign-in. Each test builds its
 * own service provider with the password to use, gets the manager for the fixture's identity, and
 * calls GetAccessTokenAsync with forceSignIn: true. The first test also reads the org id and URLs
 * and runs a Tooling query for the fixture's user. The browser test scans the program's error
 * output for the authorize URL and requests it itself.
 */
using System.ServiceModel;
using System.Text.RegularExpressions;
using CyneRex.Core.OrgAccess;
using CyneRex.Tooling.Client;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace CyneRex.Tests;

[Collection(nameof(SalesforceOrgFixture))]
public class OrgAccessTests
{
    private readonly SalesforceOrgFixture mOrg;

    public OrgAccessTests(SalesforceOrgFixture org) => mOrg = org;

    private SfdcUserIdentity Identity => mOrg.Identity;

    [Fact]
    public async Task PasswordSignInGivesTokenUrlsAndToolingAccess()
    {
        await using var services = mOrg.BuildServices();
        var orgAccessManager = services.GetRequiredService<IOrgAccessManagerFactory>().GetOrgAccessManager(Identity);

        Assert.False(string.IsNullOrEmpty(await orgAccessManager.GetAccessTokenAsync(forceSignIn: true)));
        Assert.Equal("00D000000000001AAA", await orgAccessManager.GetOrgIdAsync());
        var urls = await orgAccessManager.GetUrlsAsync();
        // The tooling REST URL must start with the sign-in URL, and the metadata URL still holds
        // an unfilled {version} placeholder.
        Assert.StartsWith(mOrg.SignInUrl, urls["tooling_rest"]);
        Assert.Contains("{version}", urls["metadata"]);

        var toolingClient = await services.GetRequiredService<IToolingClientFactory>().CreateClientAsync(Identity);
        var users = await toolingClient.QueryAsync<User>($"SELECT Id, Username FROM User WHERE Username = '{SalesforceOrgFixture.Username}'");
        Assert.Equal(SalesforceOrgFixture.Username, Assert.Single(users).Username);
    }

    [Fact]
    public async Task WrongPasswordEndsInTheLoginFault()
    {
        // Only the password differs from the fixture's. Sign-in must fail with a FaultException
        // whose message contains INVALID_LOGIN.
        await using var services = mOrg.BuildServices("wrong");
        var orgAccessManager = services.GetRequiredService<IOrgAccessManagerFactory>().GetOrgAccessManager(Identity);

        var fault = await Assert.ThrowsAnyAsync<FaultException>(() => orgAccessManager.GetAccessTokenAsync(forceSignIn: true));
        Assert.Contains("INVALID_LOGIN", fault.Message);
    }

    [Fact]
    public async Task BrowserSignInCompletesWhenItsStartUrlIsOpened()
    {
        // Passing null leaves no password configured.
        await using var services = mOrg.BuildServices(null);
        var orgAccessManager = services.GetRequiredService<IOrgAccessManagerFactory>().GetOrgAccessManager(Identity);

        var errors = await TestHost.CaptureErrorAsync(async error =>
        {
            // The sign-in task is started but not awaited, so it runs while the loop below scans
            // the captured error output; its timeout is 30 seconds.
            var signIn = orgAccessManager.GetAccessTokenAsync(forceSignIn: true, timeout: TimeSpan.FromSeconds(30));
            Match startUrl;
            // The loop stops when the authorize URL appears in the output or when the sign-in task
            // completes, whichever comes first.
            while (!(startUrl = Regex.Match(error.ToString(), @"http\S+/services/oauth2/authorize\S+")).Success && !signIn.IsCompleted)
            {
                await Task.Delay(50);
            }

            // The test plays the browser: the stand-in signs its user in and redirects back to the program.
            using var browser = new HttpClient();
            Assert.Contains("Signed in", await browser.GetStringAsync(startUrl.Value));
            Assert.False(string.IsNullOrEmpty(await signIn));
        });

        // The success message is checked in the error output captured by CaptureErrorAsync.
        Assert.Contains($"Successfully signed in as", errors);
    }

    /// <summary>
    /// The Tooling query results are mapped onto this record; its property names match the selected
    /// fields.
    /// </summary>
    private record User(string Id, string Username);
}
