/*
 * Wraps a component with its content items and passes the component's identity and deploy flags
 * through unchanged. GetComponents returns the wrapped component first, then the identity of each
 * content item flagged as a component, in the items' order, copied into an array on each call.
 */
namespace CyneRex.Metadata.Archives.Diff;

public class DiffComponent : IComponentIdentity
{
    public DiffComponent(
        Component component,
        IEnumerable<ContentItem> contentItems)
    {
        Component = component;
        ContentItems = contentItems;
    }

    public Component Component { get; }

    public string Type => Component.Type;

    public string Name => Component.Name;

    public bool CanDeployAdd => Component.CanDeployAdd;

    public bool CanDeployModify => Component.CanDeployModify;

    public bool CanDeployDelete => Component.CanDeployDelete;

    public bool AlwaysSingleContentItem => Component.AlwaysSingleContentItem;

    public IEnumerable<ContentItem> ContentItems { get; }

    public IEnumerable<IComponentIdentity> GetComponents() =>
        ContentItems
            .Where(x => x.IsComponent)
            .Select(x => x.ComponentIdentity)
            .Prepend(Component)
            .ToArray();
}
