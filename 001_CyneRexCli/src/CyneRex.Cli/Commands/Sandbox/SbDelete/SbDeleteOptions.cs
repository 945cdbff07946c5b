/*
 * Declares the arguments of sb:delete, which are the org options plus a required sandbox name,
 * together with a validator that adds no checks of its own.
 */
namespace CyneRex.Cli.Commands.Sandbox.SbDelete;

using CyneRex.Cli.Arguments;
using CyneRex.Cli.Arguments.Attributes;
using Microsoft.Extensions.Options;

internal class SbDeleteOptions : IOrgCommandOptions
{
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
}

internal class SbDeleteOptionsValidator : OrgCommandOptionsValidatorBase<SbDeleteOptions>
{
    /// <summary>
    /// Accepts every SbDeleteOptions, so whatever the base class checks is all the validation this
    /// command gets.
    /// </summary>
    protected override ValidateOptionsResult Validate(SbDeleteOptions options) => ValidateOptionsResult.Success;
}
