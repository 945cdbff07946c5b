namespace CyneRex.Core;

using System;

/// <summary>
/// Additional extension methods for <see cref="string"/> objects.
/// </summary>
public static class StringExtensions
{
    /// <summary>
    /// Replaces a match of a substring at the start of the current instance with another specified string.
    /// If the current instance does not begin with the old value, the current instance is returned unchanged.
    /// </summary>
    /// <param name="text">The text on which to operate.</param>
    /// <param name="oldValue">
    /// The string to check for. If the current instance begins with this string, the replacement operation is performed.
    /// </param>
    /// <param name="newValue">
    /// The string to be substituted for the old value if it is matched.
    /// </param>
    /// <param name="comparisonType">
    /// One of the enumeration values that specifies the rules for the search.
    /// </param>
    /// <returns>
    /// A copy of the current instance with the substring replaced, or just a reference to the current instance if it
    /// does not start with the old value.
    /// </returns>
    public static string ReplaceStart(
        this string text, string oldValue, string newValue, StringComparison comparisonType
    )
    {
        // The check is != 0 because it covers both no match (-1) and a match further in. An empty
        // oldValue matches at 0, so newValue is simply prepended. Example: ReplaceStart("v1/api",
        // "v1", "v2", Ordinal) gives "v2/api".
        if (text.IndexOf(oldValue, comparisonType) != 0)
        {
            return text;
        }

        return string.Concat(newValue, text.AsSpan(oldValue.Length));
    }

    /// <summary>
    /// Removes an optional value from the start of the given string.
    /// </summary>
    /// <param name="text">
    /// The string from which to remove the value.
    /// </param>
    /// <param name="valueToRemove">
    /// The value to remove. If <c>null</c>, or the string does not start with the given value, it is not removed.
    /// </param>
    /// <param name="comparisonType">
    /// One of the enumeration values that specifies the rules for the search.
    /// </param>
    /// <returns>
    /// The string with the value removed, or the original string if it did not begin with the given value or
    /// <paramref name="text"/> or <paramref name="valueToRemove"/> was <c>null</c>.
    /// </returns>
    public static string RemoveFromStart(this string text, string valueToRemove, StringComparison comparisonType)
    {
        // A null text or a null value to remove returns text unchanged instead of throwing.
        if (text is null || valueToRemove is null)
        {
            return text;
        }

        if (!text.StartsWith(valueToRemove, comparisonType))
        {
            return text;
        }

        return text[valueToRemove.Length..];
    }

    /// <summary>
    /// Removes an optional value from the end of the given string.
    /// </summary>
    /// <param name="text">
    /// The string from which to remove the value.
    /// </param>
    /// <param name="valueToRemove">
    /// The value to remove. If <c>null</c>, or the string does not end with the given value, it is not removed.
    /// </param>
    /// <param name="comparisonType">
    /// One of the enumeration values that specifies the rules for the search.
    /// </param>
    /// <returns>
    /// The string with the value removed, or the original string if it did not end with the given value or
    /// <paramref name="text"/> or <paramref name="valueToRemove"/> was <c>null</c>.
    /// </returns>
    public static string RemoveFromEnd(this string text, string valueToRemove, StringComparison comparisonType)
    {
        if (text is null || valueToRemove is null)
        {
            return text;
        }

        if (!text.EndsWith(valueToRemove, comparisonType))
        {
            return text;
        }

        // Example: RemoveFromEnd("path/", "/", Ordinal) gives "path". An empty valueToRemove
        // leaves text unchanged.
        return text[..^valueToRemove.Length];
    }
}
