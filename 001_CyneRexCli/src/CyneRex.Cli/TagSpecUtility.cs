/*
 * Turns "name" or "name:value" tag specs into a dictionary whose names are compared
 * case-insensitively. Names are trimmed and restricted to letters, digits and underscores. Values
 * are trimmed, and blank or absent values become null.
 */
namespace CyneRex.Cli;

internal static class TagSpecUtility
{
    public static IReadOnlyDictionary<string, string?> ParseTagSpecs(IEnumerable<string> tagSpecs)
    {
        if (tagSpecs == null) throw new ArgumentNullException(nameof(tagSpecs));

        // ToDictionary throws on duplicate names, including names that differ only in case, such
        // as "Env" and "env".
        return tagSpecs
            .Select(tagSpec =>
            {
                int delimIndex = tagSpec.IndexOf(':', StringComparison.Ordinal);
                if (delimIndex != -1)
                {
                    if (delimIndex == 0) throw new FormatException($"Could not parse tag spec '{tagSpec}'. A tag spec must not start with a colon.");
                }

                return delimIndex == -1
                    ? (tagName: tagSpec, tagValue: (string?)null)
                    : (tagName: tagSpec[..delimIndex], tagValue: tagSpec[(delimIndex + 1)..]);
            })
            .ToDictionary(
                x =>
                {
                    string tagName = x.tagName.Trim();
                    // The character check runs after trimming, so surrounding spaces are allowed
                    // but inner spaces are not.
                    if (tagName.Any(static c => !char.IsLetter(c) && !char.IsDigit(c) && c != '_'))
                        throw new FormatException($"Tag name '{tagName}' is invalid. Only alphanumeric characters and underscores are valid in a tag name.");
                    return tagName;
                },
                x => string.IsNullOrWhiteSpace(x.tagValue)
                    ? null
                    : x.tagValue?.Trim(),
                StringComparer.OrdinalIgnoreCase);
    }
}
