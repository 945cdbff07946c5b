/*
 * Accepts any ListOptions; the named overload ignores the name and defers to the unnamed check,
 * which always succeeds.
 */
using Microsoft.Extensions.Options;

namespace CyneRex.Cli.Commands.Env.List;

internal class ListOptionsValidator : OptionsValidatorBase<ListOptions>
{
    public override ValidateOptionsResult Validate(string? name, ListOptions options) => Validate(options);

    protected override ValidateOptionsResult Validate(ListOptions options) => ValidateOptionsResult.Success;
}
