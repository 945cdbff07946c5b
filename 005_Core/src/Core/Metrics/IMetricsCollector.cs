/*
 * Abstraction for recording named usage events and numeric metrics, each optionally carrying
 * string properties.
 */
namespace CyneRex.Core.Metrics;

using System.Collections.Generic;
using System.Threading.Tasks;

/// <summary>
/// Records usage events and metrics.
/// </summary>
public interface IMetricsCollector
{
    Task TrackEventAsync(string eventName, IDictionary<string, string>? properties = null);

    Task TrackMetricAsync(string metricName, double value, IDictionary<string, string>? properties = null);
}
