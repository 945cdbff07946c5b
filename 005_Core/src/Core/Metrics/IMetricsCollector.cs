namespace CyneRex.Core.Metrics;

using System.Threading.Tasks;

/// <summary>
/// Records usage events.
/// </summary>
public interface IMetricsCollector
{
    Task TrackEventAsync(string eventName);
}
