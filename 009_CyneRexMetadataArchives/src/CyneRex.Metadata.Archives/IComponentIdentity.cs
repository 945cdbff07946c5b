namespace CyneRex.Metadata.Archives;

/// <summary>
/// A component or nested component by type and name, and whether it can be deployed.
/// </summary>
public interface IComponentIdentity
{
    string Type { get; }

    string Name { get; }

    bool CanDeployAdd { get; }

    bool CanDeployModify { get; }

    bool CanDeployDelete { get; }

    /// <summary>
    /// Whether the component always has exactly one content item (its single file).
    /// </summary>
    bool AlwaysSingleContentItem { get; }
}
