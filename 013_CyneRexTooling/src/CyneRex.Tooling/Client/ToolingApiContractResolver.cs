/*
 * Newtonsoft contract resolver that stops Id from being written to JSON. Reading it from responses
 * is unaffected, because ShouldSerialize governs output only.
 */
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace CyneRex.Tooling.Client;

    /// <summary>
    /// Prevents the Id property from being serialized.
    /// </summary>
    internal class ToolingApiContractResolver : DefaultContractResolver
    {
        protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
        {
            var property = base.CreateProperty(member, memberSerialization);

            // Matching is exact and case-sensitive, so a property named ID is still written.
            if (member.MemberType == MemberTypes.Property && member.Name == "Id")
                property.ShouldSerialize = i => false;

            return property;
        }
    }
