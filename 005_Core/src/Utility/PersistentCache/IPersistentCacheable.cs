using System;

namespace CyneRex.Utility.PersistentCache;

/// <summary>
/// An item that <see cref="PersistentCacheManager"/> can keep on disk. It must round-trip through Newtonsoft.Json.
/// </summary>
public interface IPersistentCacheable
{
    /// <summary>
    /// When the item was made (UTC); the cache measures the item's age from it.
    /// </summary>
    DateTime TimestampUtc { get; }

    /// <summary>
    /// The key of the item, as its <see cref="PersistentCacheKey{T}"/> gives it.
    /// </summary>
    string GetKey();
}
