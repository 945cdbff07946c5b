namespace CyneRex.Metadata.Archives;

/// <summary>
/// A piece of content of a component that is compared on its own: a file, or a part of an XML file.
/// </summary>
public abstract class ContentItem
{
    protected ContentItem(string name, bool isAlwaysText)
    {
        Name = name;
        IsAlwaysText = isAlwaysText;
    }

    public string Name { get; }

    /// <summary>
    /// Whether the content is known to be text (otherwise it may be binary).
    /// </summary>
    public bool IsAlwaysText { get; }

    /// <summary>
    /// The nested component that this item holds, if it holds one.
    /// </summary>
    public virtual IComponentIdentity? ComponentIdentity => null;

    public bool IsComponent => ComponentIdentity is not null;

    public virtual bool CanDeployAdd => true;

    public virtual bool CanDeployModify => true;

    public virtual bool CanDeployDelete => true;

    public abstract Task<bool> GetHasContentAsync();

    public abstract Task<Stream> OpenContentReadAsync();

    public abstract Task<ReadOnlyMemory<byte>> ReadContentAsync();

    public abstract Task<bool> GetIsModifiedSinceAsync(ContentItem previous);
}
