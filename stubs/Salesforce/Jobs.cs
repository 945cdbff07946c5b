// Stand-in for one Salesforce org: the time its background jobs take, Apex test runs (Org:TestRunSeconds, default 2) and
// sandbox copies (Org:SandboxCopySeconds, default 2). A read of their records first moves them on as far as that time has;
// a read of SourceMember first brings source tracking up to date with the metadata folder.
using System.Globalization;

namespace Salesforce;

public sealed class Jobs(IConfiguration configuration, SourceTracking tracking)
{
    private readonly TimeSpan mTestRun = TimeSpan.FromSeconds(double.Parse(configuration["Org:TestRunSeconds"] ?? "2", CultureInfo.InvariantCulture));
    private readonly TimeSpan mSandboxCopy = TimeSpan.FromSeconds(double.Parse(configuration["Org:SandboxCopySeconds"] ?? "2", CultureInfo.InvariantCulture));

    // Called under store.Sync before the records of objectName are read.
    public void Advance(RecordStore store, string objectName)
    {
        if (objectName.Equals("ApexTestRunResult", StringComparison.OrdinalIgnoreCase) || objectName.Equals("ApexTestQueueItem", StringComparison.OrdinalIgnoreCase))
            ApexTests.Advance(store, mTestRun);
        else if (objectName.Equals("SandboxProcess", StringComparison.OrdinalIgnoreCase))
            Sandboxes.Advance(store, mSandboxCopy);
        else if (objectName.Equals("SourceMember", StringComparison.OrdinalIgnoreCase))
            tracking.Update();
    }

    // Date-times as the REST API writes them.
    public static string Format(DateTime time) =>
        time.ToUniversalTime().ToString("yyyy-MM-dd'T'HH:mm:ss.fff'+0000'", CultureInfo.InvariantCulture);

    public static DateTime Parse(string? text) =>
        DateTime.ParseExact(text!, "yyyy-MM-dd'T'HH:mm:ss.fff'+0000'", CultureInfo.InvariantCulture,
            DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal);
}
