/*
 * Declares the arguments of sb:list, which are only the nested org options, together with a
 * validator that accepts any SbListOptions.
 */
namespace CyneRex.Cli.Commands.Sandbox.SbList;

using CyneRex.Cli.Arguments;
using CyneRex.Cli.Arguments.Attributes;
using Microsoft.Extensions.Options;

internal class SbListOptions : IOrgCommandOptions
{
    [Options]
    public OrgOptions Org { get; set; } = default!;
}

internal class SbListOptionsValidator : OrgCommandOptionsValidatorBase<SbListOptions>
{
    protected override ValidateOptionsResult Validate(SbListOptions options) => ValidateOptionsResult.Success;
}
