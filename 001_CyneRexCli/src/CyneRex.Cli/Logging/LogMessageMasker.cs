/*
 * Keeps a thread-safe set of literal strings to hide in log output, and rewrites any value whose
 * text contains one of them. Each mask is stored under its raw text together with an escaped regex
 * and its replacement. A lookup turns the value into text and applies the first mask it finds that
 * matches.
 */
using System.Collections.Concurrent;
using System.Text.RegularExpressions;

namespace CyneRex.Cli.Logging
{
    internal interface ILogMessageMasker
    {
        void AddMask(string valueToMask, bool ignoreCase = false);
        void AddMask(string valueToMask, string maskedValue, bool ignoreCase = false);
        bool TryGetMaskedValue(object originalValue, out string maskedValue);
    }

    internal class LogMessageMasker : ILogMessageMasker
    {
        private readonly ConcurrentDictionary<string, (Regex MaskExpression, string MaskedValue)> mMasks =
            new ConcurrentDictionary<string, (Regex MaskExpression, string MaskedValue)>();

        /// <summary>
        /// Callers that give no replacement get a fixed run of asterisks.
        /// </summary>
        public void AddMask(string valueToMask, bool ignoreCase = false) => AddMask(valueToMask,
                                                                                    "*************",
                                                                                    ignoreCase);

        public void AddMask(string valueToMask, string maskedValue, bool ignoreCase = false)
        {
            // A null or empty value is ignored, so no mask is stored for it.
            if (string.IsNullOrEmpty(valueToMask))
                return;

            // Escaping makes regex metacharacters match literally, so a secret such as "a.b"
            // matches only "a.b" and not "axb".
            var valueToMaskExpression = Regex.Escape(valueToMask);
            var regex = new Regex(valueToMaskExpression, ignoreCase ? RegexOptions.IgnoreCase : RegexOptions.None);
            // The key is the raw text, so adding the same text again replaces the earlier regex
            // and replacement. A case-insensitive and a case-sensitive mask for one string share a
            // single entry, and the last call wins.
            mMasks.AddOrUpdate(valueToMask, (regex, maskedValue), (key, value) => (regex, maskedValue));
        }

        public bool TryGetMaskedValue(object originalValue, out string maskedValue)
        {
            // A null value, or one whose ToString returns null, gives false with a null out value.
            var originalString = originalValue?.ToString();
            if (originalString == null)
            {
                maskedValue = null!;
                return false;
            }

            // ConcurrentDictionary enumeration order is not specified. When several masks match,
            // only the first one reached is applied, to all of its occurrences, and the others are
            // not tried on this string.
            foreach (var (maskExpression, valueToReplaceWith) in mMasks.Values)
            {
                if (maskExpression.IsMatch(originalString))
                {
                    maskedValue = maskExpression.Replace(originalString, valueToReplaceWith);
                    return true;
                }
            }

            maskedValue = null!;
            return false;
        }
    }
}
