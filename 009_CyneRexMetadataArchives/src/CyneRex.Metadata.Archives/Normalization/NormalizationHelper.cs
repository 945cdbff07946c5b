/*
 * Normalizes a component's XML root element in place by deleting elements, reordering sibling
 * elements and renumbering sort-order values, and also offers helpers that build element paths and
 * sort keys. The delete and ordering steps take lists of specs and use only the specs whose
 * ComponentType equals the given type exactly. Each spec's XPath is resolved through a namespace
 * manager that holds that spec's own prefix and URI.
 */
using CyneRex.Metadata.Services.Normalization.Normalizers;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;

namespace CyneRex.Metadata.Archives.Normalization;

internal static class NormalizationHelper
{
    public static void ApplyDeleteTo(
        IEnumerable<XmlElementDeleteSpec> elementDeleteSpecs,
        string componentType,
        XElement rootElement)
    {
        var deleteSpecs = elementDeleteSpecs
            .Where(x => x.ComponentType == componentType)
            .ToArray();
        if (deleteSpecs.Any())
        {
            // The reader is used only to supply a NameTable for the namespace managers.
            using var reader = rootElement.CreateReader();
            foreach (var spec in deleteSpecs)
            {
                var nsm = new XmlNamespaceManager(reader.NameTable);
                nsm.AddNamespace(spec.NamespacePrefix, spec.NamespaceUri);
                // Matches are copied into an array before removal so that detaching nodes does not
                // disturb the lazy XPath enumeration.
                foreach (var element in rootElement.XPathSelectElements(spec.Elements, nsm).ToArray())
                    element.Remove();
            }
        }
    }

    /// <summary>
    /// Sorts the matched elements within each parent while keeping the slots they held among the
    /// parent's child elements, so unselected siblings stay where they were.
    /// </summary>
    public static void ApplyOrderingTo(
        IEnumerable<XmlElementOrderingSpec> elementOrderingSpecs,
        string componentType,
        XElement rootElement)
    {
        var orderingSpecs = elementOrderingSpecs
            .Where(x => x.ComponentType == componentType)
            .ToArray();
        if (orderingSpecs.Any())
        {
            using var reader = rootElement.CreateReader();
            foreach (var spec in orderingSpecs)
            {
                var nsm = new XmlNamespaceManager(reader.NameTable);
                nsm.AddNamespace(spec.NamespacePrefix, spec.NamespaceUri);
                // Grouping by parent keeps each reorder local, so matches under different parents
                // never mix.
                var queryGroups = rootElement.XPathSelectElements(spec.Elements, nsm).GroupBy(x => x.Parent);
                foreach (var queryGroup in queryGroups.ToArray())
                {
                    // The indices count only element siblings and are sorted ascending, so the
                    // reinsertion below fills the lowest slot first.
                    var originalIndices = queryGroup.Select(x => x.ElementsBeforeSelf().Count()).OrderBy(x => x).ToArray();
                    foreach (var element in queryGroup)
                        element.Remove();
                    // With no reorder rules the group goes back in document order; otherwise the
                    // first rule starts an OrderBy and each later rule chains a ThenBy, all
                    // comparing key text with the invariant-culture comparer.
                    IEnumerable<XElement> newOrder = queryGroup;
                    foreach (var reorderRule in spec.Reorder)
                    {
                        IOrderedEnumerable<XElement> o = reorderRule.Order switch
                        {
                            XmlElementOrder.Ascending when newOrder is IOrderedEnumerable<XElement> e =>
                                e.ThenBy(x => GetReorderKeyValue(x, reorderRule.Key, nsm), StringComparer.InvariantCulture),
                            XmlElementOrder.Ascending =>
                                newOrder.OrderBy(x => GetReorderKeyValue(x, reorderRule.Key, nsm), StringComparer.InvariantCulture),
                            XmlElementOrder.Descending when newOrder is IOrderedEnumerable<XElement> e =>
                                e.ThenByDescending(x => GetReorderKeyValue(x, reorderRule.Key, nsm), StringComparer.InvariantCulture),
                            XmlElementOrder.Descending =>
                                newOrder.OrderByDescending(x => GetReorderKeyValue(x, reorderRule.Key, nsm), StringComparer.InvariantCulture)
                        };
                        newOrder = o;
                    }
                    var queryGroupParentElement = queryGroup.Key!;
                    // Example: children A, x1, B, x2 with x1 and x2 selected give indices 1 and 3,
                    // and A, B remain after removal; if sorting yields x2 then x1, x2 goes after A
                    // and x1 after B, giving A, x2, B, x1.
                    foreach (var (element, originalIndex) in newOrder.ToArray().Zip(originalIndices).ToArray())
                    {
                        // Index 0, or a parent left with no child elements, puts the element
                        // first.
                        if (originalIndex == 0 || !queryGroupParentElement.HasElements)
                        {
                            queryGroupParentElement.AddFirst(element);
                        }
                        else
                        {
                            var elementAtIndexBefore = queryGroupParentElement.Elements().ToArray()[originalIndex - 1];
                            elementAtIndexBefore.AddAfterSelf(element);
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Only for Layout and DuplicateRule, rewrites the sortOrder values of platform action list
    /// items and duplicate rule filter items as a sequence with no gaps that keeps their numeric
    /// order.
    /// </summary>
    public static void ApplySortOrderNumberingToLegacy(
        string componentType,
        XElement rootElement)
    {
        if (componentType == "Layout" || componentType == "DuplicateRule")
        {
            using var reader = rootElement.CreateReader();
            var nsm = new XmlNamespaceManager(reader.NameTable);
            nsm.AddNamespace("sf", "http://soap.sforce.com/2006/04/metadata");
            // Items are sorted by their sortOrder parsed as an integer before being grouped by
            // parent and element name, so each group yields its values in ascending order; a
            // non-integer value makes int.Parse throw.
            var elementsToNumberGroups = rootElement
                .XPathSelectElements(
                    "/sf:Layout/sf:platformActionList/sf:platformActionListItems[sf:sortOrder] | " +
                    "/sf:DuplicateRule/sf:duplicateRuleFilter/sf:duplicateRuleFilterItems[sf:sortOrder]",
                    nsm)
                .Select(x => (Element: x.Parent, x.Name.LocalName, SortOrderElement: x.XPathSelectElement("sf:sortOrder", nsm)!))
                .OrderBy(x => int.Parse(x.SortOrderElement.Value, System.Globalization.CultureInfo.InvariantCulture))
                .GroupBy(x => (x.Element, x.LocalName), x => x.SortOrderElement);
            foreach (var group in elementsToNumberGroups.ToArray())
            {
                // Platform action items are renumbered from 0 and duplicate rule filter items from
                // 1; for example, the values 3, 7, 5 under one platformActionList become 0, 2, 1
                // in place.
                var i = group.Key.LocalName switch
                {
                    "platformActionListItems" => 0,
                    "duplicateRuleFilterItems" => 1,
                    _ => throw new Exception($"Unhandled element name '{group.Key.LocalName}'.")
                };
                foreach (var element in group)
                {
                    element.Value = i.ToString(System.Globalization.CultureInfo.InvariantCulture);
                    i += 1;
                }
            }
        }
    }

    /// <summary>
    /// Builds a slash-separated path of local names from the root down, such as Layout/fields;
    /// namespaces are dropped and a null element gives an empty string.
    /// </summary>
    public static string GetElementPath(XElement? element) =>
        element == null ? "" : $"{GetElementPath(element.Parent)}/{element.Name.LocalName}".TrimStart('/');

    /// <summary>
    /// Joins the element's local name and the values of the named children, in the given order,
    /// with a double underscore; missing children are skipped, and SingleOrDefault throws if two
    /// children share a name. Example: fields with a child field holding Name and the keys [field]
    /// gives fields__Name.
    /// </summary>
    public static string GetElementSortKey(XElement element, IEnumerable<string>? sortKeyChildElementNames)
    {
        var elements = new List<string> { element.Name.LocalName };
        if (sortKeyChildElementNames != null)
        {
            foreach (var sortKeyChildElementName in sortKeyChildElementNames)
            {
                var child = element.Elements()
                    .SingleOrDefault(x => x.Name.LocalName == sortKeyChildElementName);
                if (child != null)
                {
                    var elementValue = child.Value;
                    elements.Add(elementValue);
                }
            }
        }
        return string.Join("__", elements.ToArray());
    }

    /// <summary>
    /// Evaluates the key as XPath relative to the element; no match gives an empty string, which
    /// sorts before any non-empty key in ascending order.
    /// </summary>
    public static string GetReorderKeyValue(XElement element, string key, IXmlNamespaceResolver resolver) =>
        element.XPathSelectElement(key, resolver)?.Value ?? string.Empty;
}
