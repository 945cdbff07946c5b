/*
 * Text helpers for console output: shortening a string by cutting out its middle and inserting a
 * marker, wrapping text into lines of a fixed width, collapsing runs of whitespace, and changing
 * the case of the first letter. WrapText collapses whitespace first, so the only break points it
 * ever sees are single spaces.
 */
using System.Collections.Immutable;
using System.Text.RegularExpressions;

namespace CyneRex.Cli;

internal static partial class StringUtility
{
    /// <summary>
    /// Removes characters from the middle, keeping the start and end. Returns the number actually
    /// removed, or 0 when nothing changed. Example: "abcdefghij" with 4 and "...": actual = min(4,
    /// 7) = 4, keep = 10 - 4 - 3 = 3, halves 2 and 1, giving "ab...j".
    /// </summary>
    public static int TryTruncateText(ref string text, int desiredTruncatedChars, string truncationMarker)
    {
        if (text == null) throw new ArgumentNullException(nameof(text));

        if (desiredTruncatedChars <= 0) return 0;

        if (truncationMarker == null)
            truncationMarker = "";

        // A text no longer than the marker would not get shorter, so it is left untouched.
        if (text.Length <= truncationMarker.Length)
            return 0; // Can't truncate!

        // The cap keeps keepLength from going negative when more characters are requested than can
        // be removed.
        int actualTruncatedChars = Math.Min(desiredTruncatedChars, text.Length - truncationMarker.Length);
        int keepLength = text.Length - actualTruncatedChars - truncationMarker.Length;

        // An odd keep length gives the extra character to the front half.
        int keepHalf1Length = (int)Math.Ceiling(keepLength / 2.0);
        int keepHalf2Length = (int)Math.Floor(keepLength / 2.0);
        text = text[..keepHalf1Length] + truncationMarker + text[^keepHalf2Length..];

        return actualTruncatedChars;
    }

    public static IReadOnlyList<string> WrapText(string text, int width)
    {
        if (text == null) throw new ArgumentNullException(nameof(text));
        if (width < 1) throw new ArgumentOutOfRangeException(nameof(width), "Width must be 1 or greater.");

        var lines = ImmutableArray.CreateBuilder<string>();

        int spanStart = 0;
        int spanEnd;
        text = CollapseWhitespace(text);
        // Loops only while the remaining text is longer than one line; spanEnd starts at the
        // character just past a full-width line.
        while ((spanEnd = spanStart + width) < text.Length)
        {
            while (text[spanEnd] != ' ' && spanEnd > spanStart)
                spanEnd--; // Scan backwards until we find a break opportunity.

            // The word is longer than the width, so it is split at exactly width characters.
            if (spanEnd == spanStart) // No break opportunity found, force a break.
                spanEnd = spanStart + width;

            lines.Add(text[spanStart..spanEnd]);

            // A space at the break is dropped rather than starting the next line. Example: "aaa
            // bbb" at width 4 breaks at index 3, giving "aaa" and "bbb".
            spanStart = text[spanEnd] == ' ' ? spanEnd + 1 : spanEnd;
        }

        if (spanStart < text.Length) // Add last line.
            lines.Add(text[spanStart..]);

        return lines.ToImmutable();
    }

    [GeneratedRegex(@"\s+")]
    private static partial Regex WhiteSpaceRegex();

    public static string CollapseWhitespace(string text)
    {
        return WhiteSpaceRegex().Replace(text, " ").Trim();
    }

    public static string? ToCamelCase(this string? text)
    {
        if (string.IsNullOrWhiteSpace(text)) return text;
        return char.ToLowerInvariant(text[0]) + text[1..];
    }

    public static string? ToPascalCase(string? text)
    {
        if (string.IsNullOrWhiteSpace(text)) return text;
        return char.ToUpperInvariant(text[0]) + text[1..];
    }
}
