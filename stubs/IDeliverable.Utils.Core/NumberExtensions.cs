// Stand-in for the maker's unpublished IDeliverable.Utils.Core library: number helpers that CyneRex calls.
namespace IDeliverable.Utils.Core;

public static class NumberExtensions
{
    /// <summary>
    /// A byte count as people read it: bytes, then KB, MB, GB, TB (1024 each) with one decimal.
    /// </summary>
    public static string ToFileSizeString(this long numberBytes)
    {
        string[] units = ["KB", "MB", "GB", "TB"];
        if (Math.Abs(numberBytes) < 1024)
        {
            return $"{numberBytes} bytes";
        }

        var size = numberBytes / 1024.0;
        var unit = 0;
        while (Math.Abs(size) >= 1024 && unit < units.Length - 1)
        {
            size /= 1024;
            unit++;
        }

        return $"{size:F1} {units[unit]}";
    }
}
