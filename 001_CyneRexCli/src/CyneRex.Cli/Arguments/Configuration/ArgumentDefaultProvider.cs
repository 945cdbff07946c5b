/*
 * Configuration provider whose data is the default entries reported by each declared Argument, so
 * a key can resolve even when nothing for it was given on the command line.
 */
using Microsoft.Extensions.Configuration;

namespace CyneRex.Cli.Arguments.Configuration
{
    internal class ArgumentDefaultProvider : ConfigurationProvider
    {
        private readonly IEnumerable<Argument> mArguments;

        public ArgumentDefaultProvider(IEnumerable<Argument> arguments)
        {
            mArguments = arguments;
        }

        public override void Load()
        {
            foreach (var argument in mArguments)
            {
                foreach (var (key, value) in argument.GetDefaultValues())
                {
                    // If two arguments report the same key, Data.Add throws during Load.
                    Data.Add(key, value);
                }
            }
        }
    }
}
