namespace CyneRex.Tooling.Models
{
    /// <summary>
    /// How many days of field history a sandbox copies (Tooling API object SandboxInfo, field HistoryDays).
    /// </summary>
    public enum SandboxHistoryDays
    {
        AllAvailable = -1,
        None = 0,
        Ten = 10,
        Twenty = 20,
        Thirty = 30,
        Sixty = 60,
        Ninety = 90,
        OneHundredTwenty = 120,
        OneHundredFifty = 150,
        OneHundredEighty = 180
    }
}
