/*
 * Checks the command-line argument parser that feeds configuration. Parse builds a configuration
 * from arguments checked against the HostOptions specification, and the tests either bind the
 * result back to options or expect an ArgumentValidationException. The cases cover long names,
 * aliases, bare switches and defaults, then rejected values and unknown names. A last case splits
 * list values on separators while honouring backslash escapes.
 */
using CyneRex.Cli;
using CyneRex.Cli.Arguments;
using CyneRex.Cli.Diagnostics;
using Microsoft.Extensions.Configuration;
using Xunit;

namespace CyneRex.Tests;

/// <summary>
/// The argument rules that every command's options are read through.
/// </summary>
public class ArgumentTests
{
    /// <summary>
    /// AddArguments validates on its own: the list-item case in the second test throws without
    /// calling Build. A rejected argument therefore surfaces as an exception from this call.
    /// </summary>
    private static IConfigurationRoot Parse(params string[] args) =>
        new ConfigurationBuilder()
            .AddArguments(args, new ArgumentSpecification().AddOptions<HostOptions>())
            .Build();

    [Fact]
    public void NamesAliasesSwitchesAndDefaultsBindToOptions()
    {
        // -l binds to the licence key option, and --json, given with no value, binds as true.
        // --noConfirm=false shows that a switch can still take an explicit value.
        var options = Parse("--logTo=out.log", "-l=KEY", "--json", "--noConfirm=false").Get<HostOptions>()!;

        Assert.Equal("out.log", options.LogFilePath);
        Assert.Equal("KEY", options.LicenseKey);
        Assert.True(options.OutputJson);
        Assert.False(options.NoConfirm);
        // Options that are not passed keep their defaults: the diagnostic mode falls back to Auto,
        // and the nullable AcceptEula stays null.
        Assert.Equal(DiagnosticBundleMode.Auto, options.DiagnosticBundleMode);
        Assert.Null(options.AcceptEula);
    }

    [Fact]
    public void InvalidValuesAndUnknownArgumentsAreRejected()
    {
        // The error message quotes the offending value in single quotes, which is what these
        // Contains checks depend on.
        var badEnum = Assert.Throws<ArgumentValidationException>(() => Parse("--diagnostic=sometimes"));
        Assert.Contains(badEnum.Errors, error => error.Message.Contains("'sometimes'"));

        var badNumber = Assert.Throws<ArgumentValidationException>(() => Parse("--maxTransientErrorRetries=many"));
        Assert.Contains(badNumber.Errors, error => error.Message.Contains("'many'"));

        Assert.Throws<ArgumentValidationException>(() => Parse("--nosuch=1"));

        // A list of values of another type than text (env:snapshot:delete's snapshot number ranges) checks each item.
        var badListItem = Assert.Throws<ArgumentValidationException>(() => new ConfigurationBuilder()
            .AddArguments(new[] { "--environment=Dev", "--snapshots=1-2,latest" }, new ArgumentSpecification().AddOptions<CyneRex.Cli.Commands.Env.Snapshot.Delete.DeleteOptions>()));
        Assert.Contains(badListItem.Errors, error => error.Message.Contains("'latest'"));
    }

    [Fact]
    public void ListArgumentsSplitOnSeparatorsButNotOnEscapedOnes()
    {
        var configuration = new ConfigurationBuilder()
            .AddArguments(new[] { @"--include=ApexClass/*;Layout/A\,B, CustomObject/X" }, new ArgumentSpecification().AddList<string>("include"))
            .Build();

        // Both ';' and ',' separate items. The backslash keeps the comma in Layout/A\,B from
        // splitting it. The space before CustomObject/X is dropped, so items are trimmed.
        Assert.Equal(new[] { "ApexClass/*", "Layout/A,B", "CustomObject/X" }, configuration.GetSection("Include").Get<string[]>());
    }
}
