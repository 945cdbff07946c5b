/*
 * Configuration source that wraps the declared arguments and builds an ArgumentDefaultProvider
 * over them for the configuration builder.
 */
using Microsoft.Extensions.Configuration;

namespace CyneRex.Cli.Arguments.Configuration
{
    internal class ArgumentDefaultSource : IConfigurationSource
    {
        private readonly IEnumerable<Argument> mArguments;

        public ArgumentDefaultSource(IEnumerable<Argument> arguments)
        {
            mArguments = arguments;
        }

        public IConfigurationProvider Build(IConfigurationBuilder builder)
        {
            return new ArgumentDefaultProvider(mArguments);
        }
    }
}
