/*
 * Serves as a custom formatter in composite formatting: GetFormat hands itself out as the
 * ICustomFormatter, and Format picks a unit step from the span's total length, using the current
 * culture.
 */
namespace CyneRex.Core.FormatProviders;

using System;
using System.Globalization;

/// <summary>
/// Formats a <see cref="TimeSpan"/> in steps that suit its length: "850 ms", "12.3 seconds", "4 min 5 sec", "2 h 3 min".
/// Other values are formatted as usual.
/// </summary>
public class SteppedTimeSpanFormatter : IFormatProvider, ICustomFormatter
{
    public static readonly SteppedTimeSpanFormatter Instance = new();

    public object? GetFormat(Type? formatType) => formatType == typeof(ICustomFormatter) ? this : null;

    public string Format(string? format, object? arg, IFormatProvider? formatProvider)
    {
        if (arg is not TimeSpan timeSpan)
        {
            return arg is IFormattable formattable
                ? formattable.ToString(format, CultureInfo.CurrentCulture)
                : arg?.ToString() ?? string.Empty;
        }

        var culture = CultureInfo.CurrentCulture;
        // Thresholds are tested from the smallest up, so negative spans also land here: minus 5
        // seconds gives "-5000 ms", and 0.8504 seconds gives "850 ms".
        if (timeSpan.TotalSeconds < 1)
        {
            return string.Format(culture, "{0:F0} ms", timeSpan.TotalMilliseconds);
        }
        if (timeSpan.TotalMinutes < 1)
        {
            return string.Format(culture, "{0:F1} seconds", timeSpan.TotalSeconds);
        }
        if (timeSpan.TotalHours < 1)
        {
            // Minutes and Seconds are components, so any milliseconds are cut off: 4 minutes 5.9
            // seconds gives "4 min 5 sec".
            return string.Format(culture, "{0} min {1} sec", timeSpan.Minutes, timeSpan.Seconds);
        }
        // The cast cuts TotalHours down to whole hours and folds days into hours, so 1 day 3 hours
        // 3 minutes gives "27 h 3 min".
        return string.Format(culture, "{0} h {1} min", (int)timeSpan.TotalHours, timeSpan.Minutes);
    }
}
