/*
 * Writes every event and metric as a debug log entry and, when a telemetry client was injected,
 * forwards it with its properties as telemetry. Without a client the calls only log. Both methods
 * do their work synchronously and return a completed task.
 */
namespace CyneRex.Core.Metrics;

using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.ApplicationInsights;
using Microsoft.Extensions.Logging;

/// <summary>
/// Records usage events in the log and, where a telemetry client is configured, as telemetry events.
/// </summary>
internal class TelemetryMetricsCollector : IMetricsCollector
{
    private readonly ILogger<TelemetryMetricsCollector> mLogger;
    /// <summary>
    /// Null when no client was supplied; the null-conditional calls below then skip telemetry.
    /// </summary>
    private readonly TelemetryClient? mTelemetryClient;

    public TelemetryMetricsCollector(ILogger<TelemetryMetricsCollector> logger, TelemetryClient? telemetryClient = null)
    {
        this.mLogger = logger;
        this.mTelemetryClient = telemetryClient;
    }

    public Task TrackEventAsync(string eventName, IDictionary<string, string>? properties = null)
    {
        // The properties are not logged, only the name.
        this.mLogger.LogDebug($"Metrics event '{eventName}'.");
        this.mTelemetryClient?.TrackEvent(eventName, properties);
        return Task.CompletedTask;
    }

    public Task TrackMetricAsync(string metricName, double value, IDictionary<string, string>? properties = null)
    {
        this.mLogger.LogDebug($"Metric '{metricName}': {value}.");
        this.mTelemetryClient?.TrackMetric(metricName, value, properties);
        return Task.CompletedTask;
    }
}
