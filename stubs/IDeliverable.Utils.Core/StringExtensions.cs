// Stand-in for the maker's unpublished IDeliverable.Utils.Core library: string helpers that CyneRex calls.
namespace IDeliverable.Utils.Core;

public static class StringExtensions
{
    /// <summary>
    /// Replaces every occurrence of each key of <paramref name="replacements"/> with its value, in one pass
    /// from left to right (where keys overlap at one position, the longest wins; replaced text is not searched again).
    /// </summary>
    public static string ReplaceAll(this string value, IDictionary<string, string> replacements)
    {
        var keys = replacements.Keys.Where(key => !string.IsNullOrEmpty(key)).OrderByDescending(key => key.Length).ToArray();
        var builder = new System.Text.StringBuilder(value.Length);
        var index = 0;
        while (index < value.Length)
        {
            var key = keys.FirstOrDefault(k => string.CompareOrdinal(value, index, k, 0, k.Length) == 0);
            if (key != null)
            {
                builder.Append(replacements[key]);
                index += key.Length;
            }
            else
            {
                builder.Append(value[index]);
                index++;
            }
        }

        return builder.ToString();
    }
}
