/*
 * Turns include-file text into an ordered list of include spec strings, and lets callers compare
 * two such lists or fingerprint one. FromIncludeFileLines trims every line, skips blank lines and
 * lines starting with '#', cuts trailing comments and builds an instance. AreEquivalentTo compares
 * the lists in order, and GenerateHash returns a hex SHA-512 digest of the joined list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using CyneRex.Core;
using CyneRex.Processes.Stack.Services;
using CyneRex.ProgressEx;

namespace CyneRex.Processes.Stack
{
    public class IncludeSettings
    {
        private const char mCommentPrefix = '#';

        internal static IncludeSettings IncludeNothing => new(null);

        internal static IncludeSettings FromIncludeFileLines(params string[] lines)
        {
            var includeSpecStrings = new List<string>();

            foreach (string normalizedLine in lines.Select(line => line.Trim()).ToArray())
            {
                if (string.IsNullOrWhiteSpace(normalizedLine))
                {
                    continue;
                }

                if (normalizedLine.StartsWith(mCommentPrefix))
                {
                    continue;
                }

                string unifiedString = normalizedLine.Split(mCommentPrefix)[0].Trim();

                includeSpecStrings.Add(unifiedString);
            }

            var settings = new IncludeSettings(includeSpecStrings);

            return settings;
        }

        public IncludeSettings(IEnumerable<string> includeSpecs)
        {
            // A null sequence becomes an empty list, which IncludeNothing relies on; the list is a
            // new copy of the input.
            IncludeSpecStrings = new List<string>(includeSpecs ?? Enumerable.Empty<string>());
        }

        public bool AreEquivalentTo(IncludeSettings other)
        {
            return IncludeSpecStrings.SequenceEqual(other.IncludeSpecStrings);
        }

        public IList<string> IncludeSpecStrings { get; }

        public string GenerateHash()
        {
            // Joining keeps the spec order, so the same specs in a different order give a
            // different hash.
            string input = string.Join('|', IncludeSpecStrings);
            byte[] bytes = SHA512.HashData(Encoding.UTF8.GetBytes(input));
            return Convert.ToHexString(bytes);
        }
    }
}
