/*
 * Renders a statistics result either as a coloured console table or as a JSON-ready object, picked
 * by Print from the output format. For Pretty, WritePretty prints a package-count line, then
 * builds a string grid in which each root component type is followed by the nested types it
 * declares, and ends with two total rows before passing the grid to the printer's table renderer.
 * For Json, ToObjectForOutput turns type keys into their names and adds a total to each
 * dictionary.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using CyneRex.Cli.Commands;
using CyneRex.Cli.Shell;
using CyneRex.Metadata.Describe;
using CyneRex.Metadata.Services.Statistics;
using CyneRex.Utility;

namespace CyneRex.Cli.Output;

internal static class StatisticsResultExtensions
{
    public static void Print(this StatisticsResult result, ConsolePrinter printer, TextWriter writer, OutputFormat format, int baseIndent = 0)
    {
        // Only Pretty and Json are handled; any other format value falls through and writes
        // nothing.
        switch (format)
        {
            case OutputFormat.Pretty:
                WritePretty(printer, writer, result, baseIndent);
                return;

            case OutputFormat.Json:
                printer.PrintJson(writer, result.ToObjectForOutput());
                return;
        }
    }

    private static void WritePretty(ConsolePrinter printer, TextWriter writer, StatisticsResult result, int baseIndent)
    {
        printer.PrintBlock(writer, b => {
            b.PrintIndent(baseIndent);
            b.Print("PACKAGES: ");
            b.Print($"{result.NumberPackages}", SemanticColor.Addition);
            b.Print("\r\n");
        });

        var columns = new[]
        {
            new ColumnDefinition("Type") { Priority = -1, AllowTruncate = true },
            new ColumnDefinition("Count") { Alignment = ColumnAlignment.End, Color = SemanticColor.Addition },
            new ColumnDefinition("Kind") { Priority = -2, Styles = new[] { AnsiCode.Faint } },
        };
        // Root types are sorted by name so the table order doesn't depend on dictionary
        // enumeration order.
        var typeCounts = result.ComponentsPerType.OrderBy(x => x.Key.Name).ToArray();
        // Rows are sized as one per root entry, one per nested entry and two for the totals; the
        // three columns match the definitions above.
        var data = new string[typeCounts.Length + result.NestedComponentsPerType.Count + 2, columns.Length];

        int i = 0;
        foreach (var typeCount in typeCounts)
        {
            data[i, 0] = typeCount.Key.Name;
            data[i, 1] = typeCount.Value.ToString(CultureInfo.CurrentCulture);
            data[i, 2] = "[root]";
            i++;
            if (typeCount.Key.HasNestedTypes)
            {
                // Only nested entries whose key is among this root type's NestedTypes are listed
                // here, sorted by name.
                var nestedTypeCounts = result.NestedComponentsPerType.Where(x => typeCount.Key.NestedTypes.Contains(x.Key)).OrderBy(x => x.Key.Name).ToArray();
                foreach (var nestedTypeCount in nestedTypeCounts)
                {
                    // The last nested row gets the closing corner and the others a branch, so
                    // nested A, B, C render as ┣━ A, ┣━ B, ┗━ C.
                    var prefix = (nestedTypeCount.Key == nestedTypeCounts[nestedTypeCounts.Length - 1].Key) ? "┗━ " : "┣━ ";
                    data[i, 0] = prefix + nestedTypeCount.Key.Name;
                    data[i, 1] = nestedTypeCount.Value.ToString(CultureInfo.CurrentCulture);
                    data[i, 2] = "[nested]";
                    i++;
                }
            }
        }

        // The total rows fill only Type and Count and leave the Kind cell empty.
        data[i, 0] = "TOTAL ROOT:";
        data[i, 1] = result.ComponentsPerType.Sum(x => x.Value).ToString(CultureInfo.CurrentCulture);
        i++;
        data[i, 0] = "TOTAL NESTED:";
        data[i, 1] = result.NestedComponentsPerType.Sum(x => x.Value).ToString(CultureInfo.CurrentCulture);
        i++;

        printer.PrintTable(writer, data, baseIndent, columns);
    }

    public static object ToObjectForOutput(this StatisticsResult result)
    {
        // Type keys become their Name strings so the JSON dictionaries are keyed by plain text,
        // and each total is recomputed from the values.
        return new
        {
            NumberPackages = result.NumberPackages,
            ComponentsPerType = new
            {
                Counts = result.ComponentsPerType.ToDictionary(x => x.Key.Name, x => x.Value),
                Total = result.ComponentsPerType.Values.Sum(),
            },
            NestedComponentsPerType = new
            {
                Counts = result.NestedComponentsPerType.ToDictionary(x => x.Key.Name, x => x.Value),
                Total = result.NestedComponentsPerType.Values.Sum(),
            },
        };
    }
}
