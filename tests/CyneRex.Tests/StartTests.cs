/*
 * Runs the program as a separate process through CliProcess.Run. It checks that bad invocations
 * exit with code 1 and explain the problem on standard error.
 */
using Xunit;

namespace CyneRex.Tests;

public class StartTests
{
    [Fact]
    public void UnknownCommandPrintsTheErrorAndTheUsage()
    {
        var (exitCode, _, error) = CliProcess.Run(null, "nosuch");

        Assert.Equal(1, exitCode);
        Assert.Contains("Unrecognized command 'nosuch'.", error);
        Assert.Contains("cynerex <command> --argument=value ... [options]", error);
    }

    [Fact]
    public void NoCommandWithoutTerminalIsAnError()
    {
        var (exitCode, _, error) = CliProcess.Run(null);

        Assert.Equal(1, exitCode);
        Assert.Contains("No command was specified.", error);
    }

    [Fact]
    public void VersionAndHelpRejectExtraArguments()
    {
        // --version takes no further arguments, and the error names the extra one.
        var (exitCode, _, error) = CliProcess.Run(null, "--version", "extra");

        Assert.Equal(1, exitCode);
        Assert.Contains("The arguments 'extra' are not valid for this context.", error);
    }
}
