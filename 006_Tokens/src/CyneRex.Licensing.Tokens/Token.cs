/*
 * Pairs a token info object with its signature, rebuilt from JSON by Parse, and exposes the info's
 * timestamp and key so the token can be kept in a persistent cache.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using CyneRex.Utility.PersistentCache;
using System;

namespace CyneRex.Licensing.Tokens
{
    public class Token<TInfo> : IPersistentCacheable where TInfo : ITokenInfo
    {
        private readonly TInfo info;
        private readonly string signature;

        public static Token<TInfo> Parse(string tokenJson)
        {
            // Enum values may appear as names in the JSON. With no parameterless constructor,
            // Json.NET fills this type's constructor parameters from matching JSON properties.
            return JsonConvert.DeserializeObject<Token<TInfo>>(tokenJson, new StringEnumConverter());
        }

        public Token(TInfo info, string signature)
        {
            // A null info throws, so Parse also fails on JSON without it.
            this.info = info ?? throw new ArgumentNullException(nameof(info), $"The parameter {nameof(info)} cannot be null.");
            this.signature = signature;
        }

        public TInfo Info { get { return this.info; } }

        public string Signature { get { return this.signature; } }

        public DateTime TimestampUtc { get { return this.Info.TimestampUtc; } }

        /// <summary>
        /// The key comes from the info alone; the signature plays no part.
        /// </summary>
        public string GetKey()
        {
            return this.Info.GetTokenKey();
        }
    }
}
