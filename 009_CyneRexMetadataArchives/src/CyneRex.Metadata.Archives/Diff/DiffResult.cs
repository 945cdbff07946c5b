namespace CyneRex.Metadata.Archives.Diff;

/// <summary>
/// The difference of a source archive from a target archive, for each package of either (keyed by the source package
/// where there is one).
/// </summary>
public class DiffResult
{
    public DiffResult(IReadOnlyDictionary<Package, PackageDiff> packageDiffs)
    {
        PackageDiffs = packageDiffs;
    }

    public IReadOnlyDictionary<Package, PackageDiff> PackageDiffs { get; }

    public static readonly DiffResult Empty = new(new Dictionary<Package, PackageDiff>());
}

/// <summary>
/// For one package: the components only in the source, those on both sides, and those only in the
/// target.
/// </summary>
public class PackageDiff
{
    public PackageDiff(IEnumerable<DiffComponent> added, IEnumerable<DiffComponentPair> existing, IEnumerable<DiffComponent> deleted)
    {
        Added = added;
        Existing = existing;
        Deleted = deleted;
    }

    public IEnumerable<DiffComponent> Added { get; }

    public IEnumerable<DiffComponentPair> Existing { get; }

    public IEnumerable<DiffComponent> Deleted { get; }

    /// <summary>
    /// The added components with their nested components, and the nested components added to existing components.
    /// </summary>
    public IEnumerable<IComponentIdentity> GetAddedComponents() =>
        Added.SelectMany(x => x.GetComponents())
            .Concat(Existing.SelectMany(x => GetNestedComponents(x.AddedContentItems)))
            .ToArray();

    /// <summary>
    /// A changed existing component is listed itself, and the nested components in its modified
    /// items are listed too.
    /// </summary>
    public IEnumerable<IComponentIdentity> GetModifiedComponents() =>
        Existing.Where(x => x.HasAnyChanges).Select(x => x.Component)
            .Concat(Existing.SelectMany(x => GetNestedComponents(x.ModifiedContentItems.Select(pair => pair.Item))))
            .ToArray();

    /// <summary>
    /// Deleted components with their nested ones, plus nested components removed from components on
    /// both sides.
    /// </summary>
    public IEnumerable<IComponentIdentity> GetDeletedComponents() =>
        Deleted.SelectMany(x => x.GetComponents())
            .Concat(Existing.SelectMany(x => GetNestedComponents(x.DeletedContentItems)))
            .ToArray();

    /// <summary>
    /// Concatenated in added, modified, deleted order, with no duplicates removed.
    /// </summary>
    public IEnumerable<IComponentIdentity> GetComponentChanges() =>
        GetAddedComponents().Concat(GetModifiedComponents()).Concat(GetDeletedComponents()).ToArray();

    /// <summary>
    /// Only items that stand for a component count; plain content items are skipped.
    /// </summary>
    private static IEnumerable<IComponentIdentity> GetNestedComponents(IEnumerable<ContentItem> items) =>
        items.Where(x => x.IsComponent).Select(x => x.ComponentIdentity!);
}
