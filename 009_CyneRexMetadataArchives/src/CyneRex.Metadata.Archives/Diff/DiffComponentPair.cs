/*
 * Pairs a component that is in both sides of a diff with its earlier version, and sorts that
 * component's content items into added, modified, deleted and unchanged. Identity and deploy flags
 * are taken from the newer component. The item counts are worked out once, when the pair is built.
 */
namespace CyneRex.Metadata.Archives.Diff;

/// <summary>
/// A component that is in both the source and the target of a diff, with its content items compared.
/// </summary>
public class DiffComponentPair : IComponentIdentity
{
    public DiffComponentPair(
        Component component,
        Component previousComponent,
        IEnumerable<ContentItem> addedContentItems,
        IEnumerable<ContentItemPair> modifiedContentItems,
        IEnumerable<ContentItem> deletedContentItems,
        IEnumerable<ContentItem> unchangedContentItems)
    {
        Component = component;
        PreviousComponent = previousComponent;
        AddedContentItems = addedContentItems;
        ModifiedContentItems = modifiedContentItems;
        DeletedContentItems = deletedContentItems;
        UnchangedContentItems = unchangedContentItems;
        // Each sequence is enumerated here only to be counted, so Counts is fixed at construction
        // and does not follow any later change in what the sequences yield.
        Counts = new DiffCounts(addedContentItems.Count(), modifiedContentItems.Count(), deletedContentItems.Count(), unchangedContentItems.Count());
    }

    public Component Component { get; }

    public Component PreviousComponent { get; }

    public string Type => Component.Type;

    public string Name => Component.Name;

    public bool CanDeployAdd => Component.CanDeployAdd;

    public bool CanDeployModify => Component.CanDeployModify;

    public bool CanDeployDelete => Component.CanDeployDelete;

    public bool AlwaysSingleContentItem => Component.AlwaysSingleContentItem;

    public IEnumerable<ContentItem> AddedContentItems { get; }

    public IEnumerable<ContentItemPair> ModifiedContentItems { get; }

    public IEnumerable<ContentItem> DeletedContentItems { get; }

    public IEnumerable<ContentItem> UnchangedContentItems { get; }

    /// <summary>
    /// Counts of content items.
    /// </summary>
    public DiffCounts Counts { get; }

    /// <summary>
    /// False when only unchanged items exist, e.g. counts (0, 0, 0, 5).
    /// </summary>
    public bool HasAnyChanges => Counts.AnyChanges;
}
