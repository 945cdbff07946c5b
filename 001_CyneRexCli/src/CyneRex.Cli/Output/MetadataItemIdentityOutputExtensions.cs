/*
 * Prints metadata item identities either as package/type/name lines or as JSON. The text path and
 * ToObjectForOutput both sort by package, then type, then name.
 */
using CyneRex.Cli.Commands;
using CyneRex.Cli.Shell;
using CyneRex.Metadata;

namespace CyneRex.Cli.Output;

internal static class MetadataItemIdentityOutputExtensions
{
	public static void Print(this IEnumerable<MetadataItemIdentity> values, ConsolePrinter printer, TextWriter writer, OutputFormat format, int baseIndent = 0)
	{
		switch (format)
		{
			case OutputFormat.Pretty:
				WritePretty(printer, writer, values, baseIndent);
				break;
			case OutputFormat.Json:
				// The JSON path passes the items to PrintJson as given, without the sorting or
				// projection done in ToObjectForOutput.
				printer.PrintJson(writer, values);
				break;
		}
	}

	private static void WritePretty(ConsolePrinter printer, TextWriter writer, IEnumerable<MetadataItemIdentity> items, int baseIndent)
	{
		foreach (var item in items.OrderBy(x => x.PackageName).ThenBy(x => x.Type).ThenBy(x => x.Name))
		{
			printer.PrintLine(writer, $"{item.PackageName}/{item.Type}/{item.Name}", baseIndent);
		}
	}

	public static object ToObjectForOutput(this IEnumerable<MetadataItemIdentity> values)
	{
		// ToArray materializes the sorted projection, so the returned object does not read the
		// source again when it is serialized later.
		return values
			.OrderBy(x => x.PackageName)
			.ThenBy(x => x.Type)
			.ThenBy(x => x.Name)
			.Select(x => x.ToObjectForOutput())
			.ToArray();
	}

	public static object ToObjectForOutput(this MetadataItemIdentity value)
	{
		return new {
			PackageName = value.PackageName,
			Type = value.Type,
			Name = value.Name,
		};
	}
}
