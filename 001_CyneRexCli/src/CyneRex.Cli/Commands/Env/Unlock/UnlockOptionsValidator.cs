/*
 * Accepts any UnlockOptions, since Validate returns Success unconditionally.
 */
using Microsoft.Extensions.Options;

namespace CyneRex.Cli.Commands.Env.Unlock;

class UnlockOptionsValidator : StackCommandOptionsValidatorBase<UnlockOptions>
{

	protected override ValidateOptionsResult Validate(UnlockOptions options) =>
		ValidateOptionsResult.Success;
}
