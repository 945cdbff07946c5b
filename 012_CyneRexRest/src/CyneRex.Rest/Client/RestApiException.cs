using CyneRex.Rest.Models;
using Refit;

namespace CyneRex.Rest.Client;

/// <summary>
/// Raised when the REST API refuses a request with the errors it returned.
/// </summary>
public class RestApiException : Exception
{
    /// <summary>
    /// The message has one line per fault, as "ErrorCode: Message".
    /// </summary>
    public RestApiException(ApiException apiException, RestApiFault[] faults)
        : base(string.Join(Environment.NewLine, faults.Select(fault => $"{fault.ErrorCode}: {fault.Message}")), apiException)
    {
        Faults = faults;
    }

    public IReadOnlyList<RestApiFault> Faults { get; }
}
