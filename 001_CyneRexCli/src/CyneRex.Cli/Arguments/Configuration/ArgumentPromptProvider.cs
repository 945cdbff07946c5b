/*
 * Configuration provider that asks the user for argument values while configuration is being read,
 * rather than loading them up front. Looking up a key that belongs to a declared argument runs
 * that argument's prompt, guarded by a prompt cache, and stores the answers in a value cache. The
 * source supplies both caches, so every provider it builds shares them. Lookups and child-key
 * listings are answered from the value cache only.
 */
using Microsoft.Extensions.Configuration;
using System.Collections.Concurrent;

namespace CyneRex.Cli.Arguments.Configuration
{
    internal class ArgumentPromptProvider : ConfigurationProvider
    {
        private readonly IReadOnlyDictionary<string, Argument> mArguments;

        private readonly IArgumentPrompter mPrompter;

        private readonly ConcurrentDictionary<string, bool> mPromptCache;

        private readonly ConcurrentDictionary<string, string?> mValueCache;

        public ArgumentPromptProvider(IEnumerable<Argument> arguments, IArgumentPrompter prompter, ConcurrentDictionary<string, bool> promptCache, ConcurrentDictionary<string, string?> valueCache)
        {
            // ToDictionary throws if two arguments share a configuration key.
            mArguments = arguments.ToDictionary(x => x.ConfigurationKey);
            mPrompter = prompter;
            mPromptCache = promptCache;
            mValueCache = valueCache;
        }

        public override IEnumerable<string> GetChildKeys(IEnumerable<string> earlierKeys, string? parentPath)
        {
            if (string.IsNullOrEmpty(parentPath))
            {
                // At the root, this returns the distinct first segments of the cached keys, so
                // Server:Port and Server:Host give Server.
                return mValueCache.Keys.Select(x => x.Split(':', StringSplitOptions.RemoveEmptyEntries).First()).Distinct().ToArray();
            }

            // Below a parent, this strips the parent prefix from matching keys, so with parent
            // Server the key Server:Port becomes Port.
            return mValueCache.Keys.Where(x => x.StartsWith(parentPath + ":", StringComparison.InvariantCultureIgnoreCase)).Select(x => x[(parentPath.Length + 1)..]).ToArray();
        }

        public override bool TryGet(string key, out string? value)
        {
            if (mArguments.ContainsKey(key))
            {
                PromptFor(mArguments[key]);
            }

            // A key with no argument, or whose argument does not prompt, resolves only if it is
            // already in the value cache.
            return mValueCache.TryGetValue(key, out value);
        }

        private void PromptFor(Argument argument)
        {
            if (!argument.PromptWhenUnset)
            {
                return;
            }

            // GetOrAdd records the key so later lookups skip the prompt. TryAdd keeps the first
            // value stored for each key.
            _ = mPromptCache.GetOrAdd(argument.ConfigurationKey, (_) =>
            {
                foreach (var (key, value) in argument.GetPromptValues(mPrompter))
                {
                    mValueCache.TryAdd(key, value);
                }

                return true;
            });
        }
    }
}
