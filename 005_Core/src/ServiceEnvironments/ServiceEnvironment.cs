namespace CyneRex.ServiceEnvironments;

using System;

/// <summary>
/// The service environment (prod, or another stage of the vendor's services) that the program works against.
/// </summary>
public static class ServiceEnvironment
{
    public const string EnvironmentVariableName = "CYNEREX_ENVIRONMENT";

    public static string GetCurrentName(string defaultName)
    {
        var name = Environment.GetEnvironmentVariable(EnvironmentVariableName);
        return string.IsNullOrWhiteSpace(name) ? defaultName : name.Trim().ToLowerInvariant();
    }
}
