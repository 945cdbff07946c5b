/*
 * Adds a role name of "cli" and a fixed set of global properties to each Application Insights
 * telemetry item. The properties are gathered once at construction (host version, runtime id and
 * product). A license key is added as well whenever one is set at the time an item is initialized.
 */
using Microsoft.ApplicationInsights.Channel;
using Microsoft.ApplicationInsights.Extensibility;
using Semver;

namespace CyneRex.Cli;

internal class TelemetryInitializer : ITelemetryInitializer
{
    private readonly Dictionary<string, string> mGlobalProperties = new();

    public TelemetryInitializer()
    {
        // The Try results are ignored; the properties are set from whatever the out parameters
        // hold.
        HostInfo.TryGetCurrentVersion(out SemVersion? hostVersion);
        HostInfo.TryGetCurrentRuntimeId(out string? runtimeId);

        SetGlobalProperty("Version", hostVersion?.ToString());
        SetGlobalProperty("RuntimeId", runtimeId);
        SetGlobalProperty("Product", "CLI");
    }
    
    public string? LicenseKey { private get; set; }

    public void Initialize(ITelemetry telemetry)
    {
        telemetry.Context.Cloud.RoleName = "cli";

        foreach (var property in mGlobalProperties)
            telemetry.Context.GlobalProperties[property.Key] = property.Value;

        // LicenseKey is read on each call, so setting it later affects all telemetry initialized
        // afterwards.
        if (LicenseKey != null)
            telemetry.Context.GlobalProperties["LicenseKey"] = LicenseKey;
    }

    public void SetGlobalProperty(string name, string value)
    {
        if (name == null) throw new ArgumentNullException(nameof(name));

        // Setting a name again overwrites its earlier value.
        mGlobalProperties[name] = value;
    }
}
