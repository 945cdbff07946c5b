/*
 * Formats the outcome of an org retrieve for the console. Printing a RetrieveProcessOutput calls
 * the result printer and then the stats printer, both at the same indent. JSON output builds one
 * anonymous object from the two nested ToObjectForOutput methods, leaving a missing part as null.
 * Pretty mode groups and colors retrieved changes by kind. JSON keeps every change and converts
 * its owner id to 18-character Salesforce form.
 */
using System;
using System.IO;
using System.Linq;
using IDeliverable.Utils.Core;
using CyneRex.Cli.Commands;
using CyneRex.Cli.Shell;
using CyneRex.Metadata;
using CyneRex.Processes.Org.Retrieve;

namespace CyneRex.Cli.Output.Retrieve;

internal static class RetrieveProcessOutputExtensions
{
    public static void Print(
        this RetrieveProcessOutput output,
        ConsolePrinter printer,
        TextWriter writer,
        OutputFormat format,
        int baseIndent = 0)
    {
        switch (format)
        {
            case OutputFormat.Pretty:
                WritePretty(printer, writer, output, baseIndent);
                break;
            case OutputFormat.Json:
                printer.PrintJson(writer, output.ToObjectForOutput());
                break;
        }
    }

    private static void WritePretty(ConsolePrinter printer, TextWriter writer, RetrieveProcessOutput output,
        int baseIndent)
    {
        // Pretty output expects both Result and Stats to be present, while the JSON path below
        // uses null-conditional access on each.
        output.Result.Print(printer, writer, OutputFormat.Pretty, baseIndent);
        output.Stats.Print(printer, writer, OutputFormat.Pretty, baseIndent);
    }

    public static object ToObjectForOutput(this RetrieveProcessOutput output)
    {
        return new
        {
            Result = output.Result?.ToObjectForOutput(),
            Stats = output.Stats?.ToObjectForOutput(),
        };
    }
}

internal static class RetrieveResultExtensions
{
    public static void Print(
        this RetrieveResult result,
        ConsolePrinter printer,
        TextWriter writer,
        OutputFormat format,
        int baseIndent = 0)
    {
        switch (format)
        {
            case OutputFormat.Pretty:
                WritePretty(printer, writer, result, baseIndent);
                break;
            case OutputFormat.Json:
                printer.PrintJson(writer, result.ToObjectForOutput());
                break;
        }
    }

    private static void WritePretty(ConsolePrinter printer, TextWriter writer, RetrieveResult result, int baseIndent)
    {
        // The latest org revision is shown only when SinceRevisionNumber has a value, whether or
        // not the retrieve turns out to be partial.
        if (result.SinceRevisionNumber.HasValue)
        {
            printer.PrintLine(writer,
                $"Latest source tracking revision in org: {result.LatestRevisionNumber}", baseIndent);
        }

        // A full retrieve stops here. The change list and the full-retrieve type and package lists
        // are printed only for partial retrieves.
        if (!result.IsPartialRetrieve)
        {
            printer.PrintLine(writer, "Partial retrieve: No", baseIndent);
            return;
        }

        printer.PrintLine(writer, "Partial retrieve:", baseIndent);
        printer.PrintLine(writer, $"Retrieved since revision: {result.SinceRevisionNumber}", baseIndent + 1);
        printer.PrintLine(writer, $"Retrieved until revision: {result.UntilRevisionNumber}", baseIndent + 1);

        // A null Changes sequence and an empty one both print None.
        if (result.Changes is null || !result.Changes.Any())
        {
            printer.PrintLine(writer, "Retrieved changes: None", baseIndent + 1);
        }
        else
        {
            printer.PrintLine(writer, "Retrieved changes:", baseIndent + 1);

            // Each change kind is filtered in its own pass and ordered by component type and then
            // by name. Output therefore lists all additions, then all modifications, then all
            // deletions. A change whose kind is none of these three is not printed.
            var adds = result.Changes
                .Where(x => x.ChangeType == RetrieveChangeType.Add)
                .OrderBy(x => x.ComponentType)
                .ThenBy(x => x.ComponentName)
                .ToArray();
            var modifies = result.Changes
                .Where(x => x.ChangeType == RetrieveChangeType.Modify)
                .OrderBy(x => x.ComponentType)
                .ThenBy(x => x.ComponentName)
                .ToArray();
            var deletes = result.Changes
                .Where(x => x.ChangeType == RetrieveChangeType.Delete)
                .OrderBy(x => x.ComponentType)
                .ThenBy(x => x.ComponentName)
                .ToArray();

            foreach (var change in adds)
            {
                // Example: an added ApexClass named Foo, changed by id X, prints as "[+]
                // ApexClass/Foo (X)" in the addition color. Modifications carry no prefix, only
                // their color. The id is printed as stored, not converted.
                printer.PrintLine(writer, $"[+] {change.ComponentType}/{change.ComponentName} ({change.ChangedById})",
                    baseIndent + 2, SemanticColor.Addition);
            }

            foreach (var change in modifies)
            {
                printer.PrintLine(writer, $"{change.ComponentType}/{change.ComponentName} ({change.ChangedById})",
                    baseIndent + 2, SemanticColor.Modification);
            }

            foreach (var change in deletes)
            {
                printer.PrintLine(writer, $"[-] {change.ComponentType}/{change.ComponentName} ({change.ChangedById})",
                    baseIndent + 2, SemanticColor.Deletion);
            }
        }

        // These name lists are enumerated without null checks, so the result must supply non-null
        // collections whenever a partial retrieve reaches this point.
        if (result.FullRetrieveMetadataTypeNames.Any())
        {
            printer.PrintLine(writer, "Includes full retrieve of types:", baseIndent + 1);
            foreach (var type in result.FullRetrieveMetadataTypeNames)
            {
                printer.PrintLine(writer, type, baseIndent + 2);
            }
        }

        if (result.FullRetrievePackageNames.Any())
        {
            printer.PrintLine(writer, "Includes full retrieve of packages:", baseIndent + 1);
            foreach (var package in result.FullRetrievePackageNames)
            {
                printer.PrintLine(writer, package, baseIndent + 2);
            }
        }
    }

    public static object ToObjectForOutput(this RetrieveResult result)
    {
        // Places the revision range, per-change details and partial-retrieve type names under
        // Revisions, and the full-retrieve names under FullRetrieve. Unlike pretty mode, owner ids
        // go through Get18CharacterSalesforceId and ChangeType is emitted as its enum name.
        // Changes stays null when the result has none.
        return new
        {
            result.IsPartialRetrieve,
            Revisions = new
            {
                Since = result.SinceRevisionNumber,
                Until = result.UntilRevisionNumber,
                Changes = result.Changes?.Select(x => new
                {
                    PackageName = x.PackageName,
                    ComponentType = x.ComponentType,
                    ComponentName = x.ComponentName,
                    ChangedById = MetadataRules.Get18CharacterSalesforceId(x.ChangedById),
                    ChangeType = x.ChangeType.ToString(),
                    RevisionNumber = x.RevisionNumber,
                }),
                PartialRetrieveMetadataTypeNames = result.PartialRetrieveMetadataTypeNames,
            },
            FullRetrieve = new
            {
                FullRetrieveMetadataTypeNames = result.FullRetrieveMetadataTypeNames,
                FullRetrievePackageNames = result.FullRetrievePackageNames,
            },
            LatestRevisionNumber = result.LatestRevisionNumber,
        };
    }
}

internal static class RetrieveStatsExtensions
{
    public static void Print(
        this CyneRex.Metadata.Services.Retrieval.RetrievalStats stats,
        ConsolePrinter printer,
        TextWriter writer,
        OutputFormat format,
        int baseIndent = 0)
    {
        // Despite its name, totalSeconds holds throughput in components per second. A zero
        // TotalTime yields 0.0 instead of a double division giving Infinity or NaN. Example: 300
        // components over 12 seconds gives 25.0.
        var totalSeconds = stats.TotalTime == TimeSpan.Zero ? 0.0 : stats.NumberComponents / stats.TotalTime.TotalSeconds;

        switch (format)
        {
            case OutputFormat.Pretty:
                // F1 shows the rate with one decimal place.
                printer.PrintLine(writer, $"Retrieve: {stats.NumberPackages} packages, {stats.NumberComponents} components ({totalSeconds:F1} components/s), {stats.NumberBatches} batches, {stats.NumberBytes.ToFileSizeString()}", baseIndent);
                break;
            case OutputFormat.Json:
                // JSON omits the computed rate and emits the raw counts and TotalTime instead.
                printer.PrintJson(writer, stats.ToObjectForOutput());
                break;
        }
    }

    public static object ToObjectForOutput(this CyneRex.Metadata.Services.Retrieval.RetrievalStats stats)
    {
        return new
        {
            Components = new
            {
                stats.NumberPackages,
                stats.NumberComponents,
                stats.NumberBatches,
                stats.NumberBytes
            },
            stats.TotalTime
        };
    }
}
