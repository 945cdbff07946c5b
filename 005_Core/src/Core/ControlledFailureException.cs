namespace CyneRex.Core;

using System;

/// <summary>
/// A failure that the program reports as an expected outcome of a command (such as failed tests), without a diagnostic bundle.
/// </summary>
public class ControlledFailureException : Exception
{
    public ControlledFailureException(string message)
        : base(message)
    {
    }

    public ControlledFailureException(string message, Exception innerException)
        : base(message, innerException)
    {
    }
}
