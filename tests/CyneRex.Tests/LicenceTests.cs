/*
 * Checks licence handling in auth:key:create. Run as a separate process with a refused or absent
 * key, the command exits with code 3, explains why on standard error and keeps no key file. Run
 * in-process behind the check, it prints a key that the cryptography service accepts for
 * encrypting and decrypting.
 */
using CyneRex.Cli.Commands;
using CyneRex.Core.Cryptography;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace CyneRex.Tests;

[Collection(nameof(VendorServicesFixture))]
public class LicenceTests
{
    private readonly VendorServicesFixture mServices;

    public LicenceTests(VendorServicesFixture services) => mServices = services;

    [Fact]
    public void RefusedLicenceKeyEndsTheCommandAndIsNotKept()
    {
        var home = Directory.CreateTempSubdirectory("cynerex-home-").FullName;

        // The home folder is made here rather than inside Run, so the test can check afterwards
        // that no licensekey_prod.json was written under it.
        var (exitCode, output, error) = CliProcess.RunIn(home, mServices.Settings, "auth:key:create", "--acceptEula", "--licenseKey=ABCD-EFGH", "--diagnostic=never");

        Assert.Equal(3, exitCode);
        Assert.Contains("The licence key is invalid.", error);
        // The error also carries a newer-version notice, built from the fixture's LatestVersion.
        Assert.Contains($"A newer version ({VendorServicesFixture.LatestVersion}) is available", error);
        Assert.Equal("", output);
        Assert.False(File.Exists(Path.Combine(home, ".config", "CyneRex", "licensekey_prod.json")));
    }

    [Fact]
    public void MissingLicenceKeyWithoutTerminalIsReported()
    {
        var (exitCode, _, error) = CliProcess.Run(mServices.Settings, "auth:key:create", "--acceptEula", "--diagnostic=never");

        Assert.Equal(3, exitCode);
        Assert.Contains("No license key has been specified.", error);
    }

    [Fact]
    public async Task KeyCreateBehindTheCheckPrintsAUsableKey()
    {
        var key = (await TestHost.RunCommandAsync("auth:key:create", null)).Trim();

        await using var serviceProvider = TestHost.BuildServiceProvider("auth:key:create");
        var cryptography = serviceProvider.GetRequiredService<ICryptographyService>();
        cryptography.ValidateKey(key);
        Assert.Equal("secret", cryptography.Decrypt(cryptography.Encrypt("secret", key), key));
        // Decrypting with a different, freshly generated key fails the authentication tag check
        // instead of returning wrong text.
        Assert.Throws<System.Security.Cryptography.AuthenticationTagMismatchException>(() => cryptography.Decrypt(cryptography.Encrypt("secret", key), cryptography.GenerateKey()));
    }
}
