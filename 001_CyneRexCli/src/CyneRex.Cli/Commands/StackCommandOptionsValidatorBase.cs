using Microsoft.Extensions.Options;

namespace CyneRex.Cli.Commands
{
    internal abstract class StackCommandOptionsValidatorBase<TOptions> : OptionsValidatorBase<TOptions>
        where TOptions : class, IStackCommandOptions
    {
        /// <summary>
        /// The options name is ignored and there are no shared stack checks, so validation goes
        /// straight to the subclass rules.
        /// </summary>
        public override ValidateOptionsResult Validate(string name, TOptions options) {
            return Validate(options);
        }
    }
}
