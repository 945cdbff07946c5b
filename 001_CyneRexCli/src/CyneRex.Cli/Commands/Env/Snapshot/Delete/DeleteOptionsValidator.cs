/*
 * Accepts any DeleteOptions: the named overload ignores the name and defers to the unnamed check,
 * which always succeeds.
 */
using Microsoft.Extensions.Options;

namespace CyneRex.Cli.Commands.Env.Snapshot.Delete;

internal class DeleteOptionsValidator : StackCommandOptionsValidatorBase<DeleteOptions>
{
    public override ValidateOptionsResult Validate(string name, DeleteOptions options) => Validate(options);

    protected override ValidateOptionsResult Validate(DeleteOptions options) => ValidateOptionsResult.Success;
}
