/*
 * Renders a DiffResult, which maps each package to its component diff, either as indented,
 * colour-coded text through ConsolePrinter or as an anonymous object tree handed to PrintJson.
 * Print is the entry point and picks the path from OutputFormat. WritePretty walks packages sorted
 * by name and, within each package, prints added, then changed, then deleted components, passing
 * their content items to WriteContentItemsPretty. ToObjectForOutput builds the same grouping for
 * JSON, adds an unmodified bucket and per-component counts, and reduces content items to sorted
 * name arrays through two private overloads. In both paths includeNotDeployable decides whether
 * entries that cannot be deployed are dropped or kept.
 */
using CyneRex.Cli.Commands;
using CyneRex.Cli.Shell;
using CyneRex.Metadata.Archives;
using CyneRex.Metadata.Archives.Diff;

namespace CyneRex.Cli.Output.Diff;

internal static class DiffResultExtensions
{
    /// <summary>
    /// Writes the diff in the requested format. baseIndent is the indent level of the package
    /// header lines, and every nested line is indented relative to it. The switch handles only
    /// Pretty and Json, so any other OutputFormat value writes nothing.
    /// </summary>
    public static void Print(
        this DiffResult result,
        ConsolePrinter printer,
        TextWriter writer,
        OutputFormat format,
        bool includeNotDeployable,
        int baseIndent = 0)
    {
        switch (format)
        {
            case OutputFormat.Pretty:
                WritePretty(printer, writer, result, includeNotDeployable, baseIndent);
                break;

            case OutputFormat.Json:
                // The JSON path serialises the object built by ToObjectForOutput, so all filtering
                // by includeNotDeployable for JSON happens while that object is built.
                printer.PrintJson(writer, result.ToObjectForOutput(includeNotDeployable));
                break;
        }
    }

    /// <summary>
    /// Prints one header line per package, then one line per component prefixed with [+], [~] or
    /// [-], and content items two levels deeper than their component. Existing components without
    /// changes are not printed in this format.
    /// </summary>
    private static void WritePretty(
        ConsolePrinter printer,
        TextWriter writer,
        DiffResult result,
        bool includeNotDeployable,
        int baseIndent)
    {
        // Each PackageDiffs entry is deconstructed into its package key and its diff. Ordering by
        // Key.Name fixes the package order regardless of how the collection enumerates, and
        // ToArray snapshots that order before any printing starts.
        foreach ((Package package, PackageDiff packageDiff) in
                 result.PackageDiffs.OrderBy(x => x.Key.Name).ToArray())
        {
            printer.PrintLine(writer, $"Package '{package.Name}':", baseIndent);

            // A component is kept if its addition can be deployed or if non-deployable entries
            // were requested. For example, with includeNotDeployable false and CanDeployAdd false
            // the component and its content items are skipped entirely; with includeNotDeployable
            // true the same component is printed and flagged.
            foreach (DiffComponent addedComponent in packageDiff.Added
                         .Where(x => includeNotDeployable || x.CanDeployAdd)
                         .OrderByComponentTypeThenName()
                         .ToArray())
            {
                // PrintBlock takes a callback that builds the whole line piece by piece: the
                // indent, then the coloured marker and Type/Name, then the optional warning, then
                // the line break.
                printer.PrintBlock(
                    writer,
                    block =>
                    {
                        block.PrintIndent(baseIndent + 1);
                        block.Print($"[+] {addedComponent.Type}/{addedComponent.Name}", SemanticColor.Addition);

                        // The warning only appears when includeNotDeployable is true, because
                        // otherwise the Where filter above has already removed every component
                        // that cannot be deployed.
                        if (!addedComponent.CanDeployAdd && includeNotDeployable)
                        {
                            block.Print(" [!] not deployable");
                        }

                        // Lines end with an explicit CRLF rather than the writer's NewLine
                        // setting.
                        block.Print("\r\n");
                    });

                // For components flagged AlwaysSingleContentItem only the component line is
                // printed, with no content-item lines beneath it.
                if (!addedComponent.AlwaysSingleContentItem)
                {
                    // Every content item of an added component is passed as an addition, with
                    // empty modified and deleted sequences. The indent is baseIndent + 3, two
                    // levels below the component line at baseIndent + 1.
                    WriteContentItemsPretty(
                        printer,
                        writer,
                        addedComponent.ContentItems,
                        Enumerable.Empty<ContentItemPair>(),
                        Enumerable.Empty<ContentItem>(),
                        includeNotDeployable,
                        baseIndent + 3);
                }
            }

            // Existing holds components present on both sides. Only those with HasAnyChanges are
            // printed here, and the deployability filter is applied after that check.
            foreach (DiffComponentPair modifiedComponent in packageDiff.Existing
                         .Where(x => x.HasAnyChanges)
                         .Where(x => includeNotDeployable || x.CanDeployModify)
                         .OrderByComponentTypeThenName()
                         .ToArray())
            {
                printer.PrintBlock(
                    writer,
                    block =>
                    {
                        block.PrintIndent(baseIndent + 1);
                        block.Print($"[~] {modifiedComponent.Type}/{modifiedComponent.Name}", SemanticColor.Modification);

                        if (!modifiedComponent.CanDeployModify && includeNotDeployable)
                        {
                            block.Print(" [!] not deployable");
                        }

                        block.Print("\r\n");
                    });

                if (!modifiedComponent.AlwaysSingleContentItem)
                {
                    // A changed component passes its three content-item lists separately, so
                    // additions, modifications and deletions print in that order beneath it.
                    WriteContentItemsPretty(
                        printer,
                        writer,
                        modifiedComponent.AddedContentItems,
                        modifiedComponent.ModifiedContentItems,
                        modifiedComponent.DeletedContentItems,
                        includeNotDeployable,
                        baseIndent + 3);
                }
            }

            // Deleted components mirror the added ones, using CanDeployDelete for both the filter
            // and the warning.
            foreach (DiffComponent deletedComponent in packageDiff.Deleted.Where(x => includeNotDeployable || x.CanDeployDelete).OrderByComponentTypeThenName().ToArray())
            {
                printer.PrintBlock(
                    writer,
                    block =>
                    {
                        block.PrintIndent(baseIndent + 1);
                        block.Print($"[-] {deletedComponent.Type}/{deletedComponent.Name}", SemanticColor.Deletion);

                        if (!deletedComponent.CanDeployDelete && includeNotDeployable)
                        {
                            block.Print(" [!] not deployable");
                        }

                        block.Print("\r\n");
                    });

                if (!deletedComponent.AlwaysSingleContentItem)
                {
                    // Every content item of a deleted component is printed as a deletion.
                    WriteContentItemsPretty(
                        printer,
                        writer,
                        Enumerable.Empty<ContentItem>(),
                        Enumerable.Empty<ContentItemPair>(),
                        deletedComponent.ContentItems,
                        includeNotDeployable,
                        baseIndent + 3);
                }
            }
        }
    }

    /// <summary>
    /// Prints content items in three groups: added, then modified, then deleted. Each group is
    /// sorted by name on its own, so names from different groups are never interleaved. baseIndent
    /// here is already the absolute indent chosen by the caller and is used unchanged.
    /// </summary>
    private static void WriteContentItemsPretty(
        ConsolePrinter printer,
        TextWriter writer,
        IEnumerable<ContentItem> added,
        IEnumerable<ContentItemPair> modified,
        IEnumerable<ContentItem> deleted,
        bool includeNotDeployable,
        int baseIndent)
    {
        foreach (ContentItem addedContentItem in added.OrderBy(x => x.Name))
        {
            printer.PrintBlock(
                writer,
                block =>
                {
                    block.PrintIndent(baseIndent);
                    block.Print($"[+] {addedContentItem.Name}", SemanticColor.Addition);

                    // Only content items that are themselves components get the deployability
                    // warning. Other items never show it, whatever their CanDeploy flags are.
                    if (addedContentItem.IsComponent && !addedContentItem.CanDeployAdd && includeNotDeployable)
                    {
                        block.Print(" [!] not deployable");
                    }

                    block.Print("\r\n");
                });
        }

        foreach (ContentItemPair modifiedContentItem in modified.OrderBy(x => x.Name))
        {
            printer.PrintBlock(
                writer,
                block =>
                {
                    block.PrintIndent(baseIndent);
                    block.Print($"[~] {modifiedContentItem.Name}", SemanticColor.Modification);

                    // For a modified pair, both IsComponent and CanDeployModify are read from its
                    // Item rather than from the pair.
                    if (modifiedContentItem.Item.IsComponent && !modifiedContentItem.Item.CanDeployModify &&
                        includeNotDeployable)
                    {
                        block.Print(" [!] not deployable");
                    }

                    block.Print("\r\n");
                });
        }

        foreach (ContentItem deletedContentItem in deleted.OrderBy(x => x.Name))
        {
            printer.PrintBlock(
                writer,
                block =>
                {
                    block.PrintIndent(baseIndent);
                    block.Print($"[-] {deletedContentItem.Name}", SemanticColor.Deletion);

                    if (deletedContentItem.IsComponent && !deletedContentItem.CanDeployDelete && includeNotDeployable)
                    {
                        block.Print(" [!] not deployable");
                    }

                    block.Print("\r\n");
                });
        }
    }

    /// <summary>
    /// Builds an anonymous object whose property names become the JSON keys. packageDiffs is an
    /// array sorted by package name. Every component entry carries the same contentItems shape:
    /// added, modified, deleted and unchanged name arrays plus a counts object. Buckets that cannot
    /// apply, such as modified items of an added component, are filled with
    /// Array.Empty&lt;object&gt;() and zero counts, so every key is present for every component.
    /// </summary>
    public static object ToObjectForOutput(
        this DiffResult result,
        bool includeNotDeployable) =>
        new
        {
            packageDiffs = result.PackageDiffs.OrderBy(packageDiff => packageDiff.Key.Name).Select(packageDiff =>
                {
                    (Package package, PackageDiff packageDiffValue) = packageDiff;

                    // A content item passes the JSON filter when includeNotDeployable is true,
                    // when it is not a component, or when the flag that matches its bucket holds,
                    // so non-component items are never dropped. For added and deleted components,
                    // the bucket count and total both equal the number of filtered items; for
                    // example, 3 items with one undeployable component give 2 and 2 when the flag
                    // is false. Modified components take their counts from pair.Counts. Unmodified
                    // components skip the deployability filter and count UnchangedContentItems
                    // directly.
                    return new
                    {
                        name = package.Name,
                        components = new
                        {
                            added = packageDiffValue.Added
                                .Where(component => includeNotDeployable || component.CanDeployAdd)
                                .OrderByComponentTypeThenName()
                                .Select(component =>
                                    new
                                    {
                                        type = component.Type,
                                        name = component.Name,
                                        canDeploy = component.CanDeployAdd,
                                        contentItems = new
                                        {
                                            added = component.ContentItems
                                                .Where(x => includeNotDeployable || !x.IsComponent || x.CanDeployAdd)
                                                .ToObjectForOutput(),
                                            modified = Array.Empty<object>(),
                                            deleted = Array.Empty<object>(),
                                            unchanged = Array.Empty<object>(),
                                            counts = new
                                            {
                                                added = component.ContentItems
                                                    .Count(x => includeNotDeployable || !x.IsComponent || x.CanDeployAdd),
                                                modified = 0,
                                                deleted = 0,
                                                unchanged = 0,
                                                total = component.ContentItems
                                                    .Count(x => includeNotDeployable || !x.IsComponent || x.CanDeployAdd)
                                            }
                                        }
                                    })
                                .ToArray(),
                            modified = packageDiffValue.Existing
                                .Where(pair => pair.HasAnyChanges)
                                .Where(pair => includeNotDeployable || pair.Component.CanDeployModify)
                                .OrderByComponentTypeThenName()
                                .Select(pair =>
                                    new
                                    {
                                        type = pair.Type,
                                        name = pair.Name,
                                        canDeploy = pair.CanDeployModify,
                                        contentItems = new
                                        {
                                            added = pair.AddedContentItems
                                                .Where(x => includeNotDeployable || !x.IsComponent || x.CanDeployAdd)
                                                .ToObjectForOutput(),
                                            modified = pair.ModifiedContentItems
                                                .Where(x => includeNotDeployable || !x.Item.IsComponent ||
                                                            x.Item.CanDeployModify)
                                                .ToObjectForOutput(),
                                            deleted = pair.DeletedContentItems
                                                .Where(x => includeNotDeployable || !x.IsComponent || x.CanDeployDelete)
                                                .ToObjectForOutput(),
                                            unchanged = pair.UnchangedContentItems.ToObjectForOutput(),
                                            counts = new
                                            {
                                                added = pair.Counts.NumberAdded,
                                                modified = pair.Counts.NumberModified,
                                                deleted = pair.Counts.NumberDeleted,
                                                unchanged = pair.Counts.NumberUnchanged,
                                                total = pair.Counts.NumberItems
                                            }
                                        }
                                    })
                                .ToArray(),
                            deleted = packageDiffValue.Deleted
                                .Where(component => includeNotDeployable || component.CanDeployDelete)
                                .OrderByComponentTypeThenName()
                                .Select(component =>
                                    new
                                    {
                                        type = component.Type,
                                        name = component.Name,
                                        canDeploy = component.CanDeployDelete,
                                        contentItems = new
                                        {
                                            added = Array.Empty<object>(),
                                            modified = Array.Empty<object>(),
                                            deleted = component.ContentItems
                                                .Where(x => includeNotDeployable || !x.IsComponent || x.CanDeployDelete)
                                                .ToObjectForOutput(),
                                            unchanged = Array.Empty<object>(),
                                            counts = new
                                            {
                                                added = 0,
                                                modified = 0,
                                                deleted = component.ContentItems
                                                    .Count(x => includeNotDeployable || !x.IsComponent || x.CanDeployDelete),
                                                unchanged = 0,
                                                total = component.ContentItems
                                                    .Count(x => includeNotDeployable || !x.IsComponent || x.CanDeployDelete)
                                            }
                                        }
                                    })
                                .ToArray(),
                            unmodified = packageDiffValue.Existing
                                .Where(pair => !pair.HasAnyChanges)
                                .OrderByComponentTypeThenName()
                                .Select(pair =>
                                    new
                                    {
                                        type = pair.Type,
                                        name = pair.Name,
                                        contentItems = new
                                        {
                                            added = Array.Empty<object>(),
                                            modified = Array.Empty<object>(),
                                            deleted = Array.Empty<object>(),
                                            unchanged = pair.UnchangedContentItems.ToObjectForOutput(),
                                            counts = new
                                            {
                                                added = 0,
                                                modified = 0,
                                                deleted = 0,
                                                unchanged = pair.UnchangedContentItems.Count(),
                                                total = pair.UnchangedContentItems.Count()
                                            }
                                        }
                                    })
                                .ToArray()
                        }
                    };
                })
                .ToArray()
        };

    /// <summary>
    /// Reduces content items to their names, sorted ordinally by the default comparer and returned
    /// as an array. Every ContentItem list in the JSON output goes through this overload.
    /// </summary>
    private static object ToObjectForOutput(this IEnumerable<ContentItem> contentItems) =>
        contentItems.OrderBy(x => x.Name).Select(x => x.Name).ToArray();

    /// <summary>
    /// Applies the same reduction to modified pairs, using each pair's own Name.
    /// </summary>
    private static object ToObjectForOutput(this IEnumerable<ContentItemPair> contentItems) =>
        contentItems.OrderBy(x => x.Name).Select(x => x.Name).ToArray();
}
