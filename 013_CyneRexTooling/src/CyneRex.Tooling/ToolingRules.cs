using System;

namespace CyneRex.Tooling;

/// <summary>
/// Constants are copied into referencing assemblies at compile time, so changing one takes effect
/// there only after those are rebuilt.
/// </summary>
public static class ToolingRules
{
    public const string ToolingApiUrlName = "tooling_rest";

    public const int ToolingApiVersion = 56;

    public const int SandboxNameMaximumLength = 10;
    public const int SandboxDescriptionMaximumLength = 1000;
    
    /// <summary>
    /// Deployment requests (deployments and retrievals from the org's standpoint) are surfaced through the Metadata API
    /// and the Tooling API for up to 30 days.
    /// </summary>
    /// <seealso href="https://developer.salesforce.com/docs/atlas.en-us.api_tooling.meta/api_tooling/sforce_api_tooling_deployresult.htm"/>
    public const int DeployRequestHistoryRetentionPeriodDays = 30;

    /// <summary>
    /// TimeSpan cannot be const, so these are properties; each read builds a new value.
    /// </summary>
    public static TimeSpan DeveloperSandboxRefreshInterval => TimeSpan.FromDays(1);
    public static TimeSpan DeveloperProSandboxRefreshInterval => TimeSpan.FromDays(1);
    public static TimeSpan PartialSandboxRefreshInterval => TimeSpan.FromDays(5);
    public static TimeSpan FullSandboxRefreshInterval => TimeSpan.FromDays(29);
}
