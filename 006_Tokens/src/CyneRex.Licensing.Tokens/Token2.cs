using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using CyneRex.Utility.PersistentCache;
using System;

namespace CyneRex.Licensing.Tokens
{
    /// <summary>
    /// A signed token from the licensing service, in the JSON form <c>{ "info": "&lt;info JSON&gt;", "signature": "&lt;base64&gt;" }</c>.
    /// The info is carried as a JSON string, exactly the text that the service signed, so that the signature can be checked
    /// again on the same bytes when the token comes back from the persistent cache.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class Token2<TInfo> : IPersistentCacheable where TInfo : ITokenInfo
    {
        private readonly TInfo mInfo;
        private readonly string mSigningText;
        private readonly string mSignature;

        public static Token2<TInfo> Parse(string tokenJson)
        {
            // Keeps date-looking strings as plain strings instead of turning them into DateTime
            // values, so string members keep their exact text.
            var serializerSettings = new JsonSerializerSettings
            {
                DateParseHandling = DateParseHandling.None
            };

            return JsonConvert.DeserializeObject<Token2<TInfo>>(tokenJson, serializerSettings)
                ?? throw new JsonSerializationException("The token JSON is empty.");
        }

        /// <summary>
        /// Json.NET matches the parameters to the "info" and "signature" properties by name. A
        /// missing or empty value throws, so a token never exists without both.
        /// </summary>
        [JsonConstructor]
        private Token2(string info, string signature)
        {
            if (string.IsNullOrEmpty(info))
            {
                throw new JsonSerializationException("The token has no 'info' text.");
            }

            if (string.IsNullOrEmpty(signature))
            {
                throw new JsonSerializationException("The token has no 'signature'.");
            }

            mSigningText = info;
            mSignature = signature;
            // The raw text is kept in mSigningText before parsing. Enum members in the info are
            // read by name.
            mInfo = JsonConvert.DeserializeObject<TInfo>(info, new StringEnumConverter())
                ?? throw new JsonSerializationException("The token's 'info' text is empty.");
        }

        public TInfo Info { get { return mInfo; } }

        /// <summary>
        /// The exact text that was signed: the info JSON as sent by the licensing service.
        /// </summary>
        [JsonProperty("info")]
        public string SigningText { get { return mSigningText; } }

        /// <summary>
        /// The base64 signature of <see cref="SigningText"/> (UTF-8).
        /// </summary>
        [JsonProperty("signature")]
        public string Signature { get { return mSignature; } }

        public DateTime TimestampUtc { get { return mInfo.TimestampUtc; } }

        /// <summary>
        /// The cache key comes from the info only, so two tokens with equal info keys share a cache
        /// entry.
        /// </summary>
        public string GetKey()
        {
            return mInfo.GetTokenKey();
        }
    }
}
