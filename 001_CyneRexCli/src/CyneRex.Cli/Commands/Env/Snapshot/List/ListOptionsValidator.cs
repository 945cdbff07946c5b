/*
 * Accepts any ListOptions: the named overload forwards to the unnamed one, which adds no checks
 * and returns success.
 */
using Microsoft.Extensions.Options;
using CyneRex.Cli.Arguments;

namespace CyneRex.Cli.Commands.Env.Snapshot.List
{
    internal class ListOptionsValidator : StackCommandOptionsValidatorBase<ListOptions>
    {
        public override ValidateOptionsResult Validate(string name, ListOptions options)
        {
            return Validate(options);
        }


        protected override ValidateOptionsResult Validate(ListOptions options)
        {
            return ValidateOptionsResult.Success;
        }
    }
}
