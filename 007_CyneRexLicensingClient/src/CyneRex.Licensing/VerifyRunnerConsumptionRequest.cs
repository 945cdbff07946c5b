namespace CyneRex.Licensing;

/// <summary>
/// The body of the licensing service call that verifies runner consumption.
/// </summary>
public class VerifyRunnerConsumptionRequest
{
	public VerifyRunnerConsumptionRequest(TimeSpan requestedDuration)
	{
		RequestedDuration = requestedDuration;
	}

	public TimeSpan RequestedDuration { get; }
}
