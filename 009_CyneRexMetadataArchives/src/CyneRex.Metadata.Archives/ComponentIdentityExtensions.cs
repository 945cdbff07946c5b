/*
 * Sorts components by type, then by name, both with ordinal, case-sensitive comparison.
 */
namespace CyneRex.Metadata.Archives;

public static class ComponentIdentityExtensions
{
    public static IEnumerable<T> OrderByComponentTypeThenName<T>(this IEnumerable<T> components) where T : IComponentIdentity =>
        components.OrderBy(x => x.Type, StringComparer.Ordinal).ThenBy(x => x.Name, StringComparer.Ordinal);
}
