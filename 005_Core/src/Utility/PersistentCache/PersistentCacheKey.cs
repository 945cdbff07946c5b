using System;

namespace CyneRex.Utility.PersistentCache;

/// <summary>
/// The key of an item of type <typeparamref name="T"/> in the <see cref="PersistentCacheManager"/>. The item type it
/// carries lets callers of <see cref="PersistentCacheManager.GetOrAcquireItemAsync{T}"/> leave out the type argument.
/// </summary>
public sealed class PersistentCacheKey<T>
    where T : class, IPersistentCacheable
{
    public PersistentCacheKey(string value)
    {
        Value = value;
    }

    public string Value { get; }

    public override string ToString() => Value;
}
