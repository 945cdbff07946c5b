/*
 * Configuration provider that fills its data from the raw command-line strings in two passes:
 * first generic --c:Key=Value overrides, then the entries each declared Argument picks out of the
 * same list.
 */
using Microsoft.Extensions.Configuration;

namespace CyneRex.Cli.Arguments.Configuration
{
    internal class ArgumentConfigurationProvider : ConfigurationProvider
    {
        public ArgumentConfigurationProvider(IEnumerable<string> args, IEnumerable<Argument> arguments)
        {
            Args = args;
            Arguments = arguments;
        }

        public IEnumerable<string> Args { get; }

        public IEnumerable<Argument> Arguments { get; }

        public override void Load()
        {
            foreach (string arg in Args)
            {
                // The prefix check ignores case. The key is the text between the prefix and the
                // first '=', so --c:Server:Port=80 stores 80 under Server:Port. An entry with no
                // '=' or with an empty key is skipped.
                if (arg.StartsWith("--c:", StringComparison.InvariantCultureIgnoreCase))
                {
                    var s = arg[4..];
                    var i = s.IndexOf('=', StringComparison.InvariantCultureIgnoreCase);
                    if (i > 0)
                    {
                        Data.Add(s[0..i], s[(i + 1)..]);
                    }
                }
            }

            foreach (var argument in Arguments)
            {
                // Data.Add throws when the key is already present, so an override and a declared
                // argument that set the same key make Load fail.
                foreach (var (key, value) in argument.GetArgValues(Args))
                {
                    Data.Add(key, value);
                }
            }
        }
    }
}
