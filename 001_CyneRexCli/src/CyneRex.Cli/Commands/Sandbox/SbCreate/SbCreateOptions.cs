/*
 * Declares the arguments of sb:create. The attributes give each property its command-line name,
 * alias, help text and default, and SbCreateCommand reads the filled properties when it calls the
 * sandbox processes.
 */
namespace CyneRex.Cli.Commands.Sandbox.SbCreate;

using CyneRex.Cli.Arguments;
using CyneRex.Cli.Arguments.Attributes;
using CyneRex.Tooling.Models;

internal class SbCreateOptions : IOrgCommandOptions
{
    /// <summary>
    /// These are the nested org arguments; the command builds its sign-in identity from them, minus
    /// the org type argument that registration removes.
    /// </summary>
    [Options]
    public OrgOptions Org { get; set; } = default!;

    [ScalarArgument(
        aliases: "n",
        Name = "name",
        Description = "Sandbox name",
        IsRequired = true,
        ValueNotation = "<sandboxName>",
        PromptWhenUnset = true,
        PromptText = "Enter sandbox name:")]
    public string Name { get; set; } = default!;

    [ScalarArgument(
        aliases: "d",
        Name = "description",
        Description = "Sandbox description",
        ValueNotation = "<text>")]
    public string? Description { get; set; }

    /// <summary>
    /// This defaults to Developer here, while sb:refresh leaves its license type without a default.
    /// </summary>
    [ScalarArgument(
        aliases: "t",
        Name = "licenseType",
        Description = "Sandbox license type",
        Default = SandboxLicenseType.Developer)]
    public SandboxLicenseType? LicenseType { get; set; }

    [ScalarArgument(
        Name = "createFrom",
        Description = "Create from another sandbox",
        ValueNotation = "<sandboxName>")]
    public string? SourceOrgName { get; set; }

    [ScalarArgument(
        Name = "apexClass",
        Description = "Run an Apex class after activation",
        ValueNotation = "<className>")]
    public string? ApexClassName { get; set; }

    [ScalarArgument(
        Name = "template",
        Description = "Name of data copy template if license type is 'partial'",
        ValueNotation = "<templateName>")]
    public string? TemplateName { get; set; }

    /// <summary>
    /// The value is kept as text, with the literal "none" as its default; SbCreateCommand parses it
    /// with ToolingParser.TryParseHistoryDays.
    /// </summary>
    [ScalarArgument(
        Name = "history",
        Description = "Maximum age of objects to be copied (days)",
        Default = "none",
        ValueNotation = "allAvailable|none|10|20|30|60|90|120|150|180")]
    public string? MaxHistoryDays { get; set; }

    [SwitchArgument(
        Name = "copyChatter",
        Description = "Copy chatter to sandbox")]
    public bool CopyChatter { get; set; }

    /// <summary>
    /// The command inverts this into waitForCompletion, so leaving the switch off passes
    /// waitForCompletion as true.
    /// </summary>
    [SwitchArgument(
        Name = "noWait",
        Description = "Don't wait for completion")]
    public bool NoWait { get; set; }
}
