using System;
using System.Collections.Generic;
using System.Linq;
using Refit;

namespace CyneRex.Tooling.Client;

/// <summary>
/// Raised when the Tooling API refuses a request with the errors it returned.
/// </summary>
public class ToolingApiException : Exception
{
    public ToolingApiException(ApiException apiException, ToolingApiFault[] faults)
        : base(string.Join(Environment.NewLine, faults.Select(fault => $"{fault.ErrorCode}: {fault.Message}")), apiException)
    {
        Faults = faults;
    }

    public IReadOnlyList<ToolingApiFault> Faults { get; }
}
