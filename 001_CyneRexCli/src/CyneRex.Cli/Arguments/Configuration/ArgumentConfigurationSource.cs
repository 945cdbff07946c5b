/*
 * Configuration source that keeps the command-line strings and declared arguments and gives them
 * to a new ArgumentConfigurationProvider each time the configuration builder builds it.
 */
using Microsoft.Extensions.Configuration;

namespace CyneRex.Cli.Arguments.Configuration
{
    internal class ArgumentConfigurationSource : IConfigurationSource
    {
        public ArgumentConfigurationSource(IEnumerable<string> args, IEnumerable<Argument> arguments)
        {
            Args = args;
            Arguments = arguments;
        }

        public IEnumerable<string> Args { get; }

        public IEnumerable<Argument> Arguments { get; }

        public IConfigurationProvider Build(IConfigurationBuilder builder)
        {
            return new ArgumentConfigurationProvider(Args, Arguments);
        }
    }
}
