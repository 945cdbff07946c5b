using System;

namespace CyneRex.Licensing.Tokens
{
    /// <summary>
    /// The signed content of a token from the licensing service.
    /// </summary>
    public interface ITokenInfo
    {
        /// <summary>
        /// When the licensing service issued the token (UTC).
        /// </summary>
        DateTime TimestampUtc { get; }

        /// <summary>
        /// The key under which a token with this content is kept in the persistent cache.
        /// </summary>
        string GetTokenKey();
    }
}
