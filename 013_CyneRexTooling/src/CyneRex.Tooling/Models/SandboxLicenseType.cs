using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace CyneRex.Tooling.Models
{
    /// <summary>
    /// The kind of a sandbox (Tooling API object SandboxInfo, field LicenseType).
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum SandboxLicenseType
    {
        [EnumMember(Value = "DEVELOPER")]
        Developer,
        [EnumMember(Value = "DEVELOPER_PRO")]
        DeveloperPro,
        [EnumMember(Value = "PARTIAL")]
        Partial,
        [EnumMember(Value = "FULL")]
        Full
    }
}
