/*
 * Configuration source for interactive prompting. It creates the prompt and value caches once and
 * passes the same instances to every ArgumentPromptProvider it builds, so a rebuilt configuration
 * reuses earlier answers instead of prompting again.
 */
using Microsoft.Extensions.Configuration;
using System.Collections.Concurrent;

namespace CyneRex.Cli.Arguments.Configuration
{
    internal class ArgumentPromptSource : IConfigurationSource
    {
        private readonly IEnumerable<Argument> mArguments;

        private readonly IArgumentPrompter mPrompter;

        private readonly ConcurrentDictionary<string, bool> mPromptCache;

        private readonly ConcurrentDictionary<string, string?> mValueCache;

        public ArgumentPromptSource(IEnumerable<Argument> arguments, IArgumentPrompter prompter)
        {
            mArguments = arguments;
            mPrompter = prompter;
            // These dictionaries live as long as the source; the providers only read from them and
            // add to them.
            mPromptCache = new();
            mValueCache = new();
        }

        public IConfigurationProvider Build(IConfigurationBuilder builder)
        {
            return new ArgumentPromptProvider(mArguments, mPrompter, mPromptCache, mValueCache);
        }
    }
}
