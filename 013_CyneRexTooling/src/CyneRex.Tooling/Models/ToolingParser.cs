/*
 * Maps text to a SandboxHistoryDays value, accepting either a word or a day count.
 */
namespace CyneRex.Tooling.Models
{
    public static class ToolingParser
    {
        public static bool TryParseHistoryDays(string? stringValue, out SandboxHistoryDays? historyDays)
        {
            // Null input counts as success with a null result, so a missing value is kept apart
            // from text that cannot be recognized.
            if (stringValue == null)
            {
                historyDays = null;
                return true;
            }

            // Lowercasing lets "AllAvailable" or "NONE" match. "-1" and "0" are aliases for the
            // two word forms. An unlisted count such as "45" falls to the default arm.
            historyDays = stringValue.ToLowerInvariant() switch
            {
                "allavailable" => SandboxHistoryDays.AllAvailable,
                "-1" => SandboxHistoryDays.AllAvailable,
                "none" => SandboxHistoryDays.None,
                "0" => SandboxHistoryDays.None,
                "10" => SandboxHistoryDays.Ten,
                "20" => SandboxHistoryDays.Twenty,
                "30" => SandboxHistoryDays.Thirty,
                "60" => SandboxHistoryDays.Sixty,
                "90" => SandboxHistoryDays.Ninety,
                "120" => SandboxHistoryDays.OneHundredTwenty,
                "150" => SandboxHistoryDays.OneHundredFifty,
                "180" => SandboxHistoryDays.OneHundredEighty,
                _ => null
            };

            // Returns false only for non-null text that matched no arm.
            return historyDays is not null;
        }
    }
}
