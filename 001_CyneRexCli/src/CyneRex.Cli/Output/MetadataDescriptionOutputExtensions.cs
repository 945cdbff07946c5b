/*
 * Describes a metadata catalogue for the console. Pretty form prints a few settings lines and a
 * type count, then a table of every type with its nested types listed under it. JSON form prints
 * an object tree of the description. Nested types are counted first to size the table. Rows are
 * then written in name order, each root type followed by its own nested types, also in name order.
 * The ToObjectForOutput overloads for the description, a type and a nested type each call the next
 * level down.
 */
using CyneRex.Cli.Commands;
using CyneRex.Cli.Shell;
using CyneRex.Metadata.Describe;

namespace CyneRex.Cli.Output;

internal static class MetadataDescriptionOutputExtensions
{
	public static void Print(this MetadataDescription description, ConsolePrinter printer, TextWriter writer, OutputFormat format, int baseIndent = 0)
	{
		switch (format)
		{
			case OutputFormat.Pretty:
				WritePretty(printer, writer, description, baseIndent);
				break;
			case OutputFormat.Json:
				printer.PrintJson(writer, description.ToObjectForOutput());
				break;
		}
	}

	private static void WritePretty(ConsolePrinter printer, TextWriter writer, MetadataDescription description, int baseIndent)
	{
		printer.PrintNewLine(writer);
		// Each setting line is written through PrintBlock with per-segment styles. A null or empty
		// namespace shows a faint (NONE) placeholder instead of a blank.
		printer.PrintBlock(writer, printer => {
			printer.PrintIndent(baseIndent);
			printer.Print("Org namespace: ");
			(string text, AnsiCode style) = (!string.IsNullOrEmpty(description.OrgNamespace)) ? (description.OrgNamespace, SemanticColor.Emphasis) : ("(NONE)", AnsiCode.Faint);
			printer.Print(text, style);
			printer.Print("\r\n");
		});
		printer.PrintBlock(writer, printer => {
			printer.PrintIndent(baseIndent);
			printer.Print("Deployment without rollback on error: ");
			(string text, AnsiColor color) = (description.PartialSaveIsAllowed) ? ("ALLOWED", SemanticColor.ProcessingCompletion) : ("NOT ALLOWED", SemanticColor.ProcessingWarning);
			printer.Print(text, color);
			printer.Print("\r\n");
		});
		printer.PrintBlock(writer, printer => {
			printer.PrintIndent(baseIndent);
			printer.Print("Deployment without running Apex tests: ");
			(string text, AnsiColor color) = (!description.TestIsRequired) ? ("ALLOWED", SemanticColor.ProcessingCompletion) : ("NOT ALLOWED", SemanticColor.ProcessingWarning);
			printer.Print(text, color);
			printer.Print("\r\n");
		});

		int numRootTypes = description.Types.Count;
		// Example: three root types, one of which has two nested types, give 3 + 2 = 5 table rows.
		int numNestedTypes = description.Types.Values.Sum(x => x.NestedTypes.Count());
		int numTypesTotal = numRootTypes + numNestedTypes;

		printer.PrintBlock(writer, printer => {
			printer.PrintIndent(baseIndent);
			printer.Print("Counts: ");
			printer.Print($"{numTypesTotal} types ({numRootTypes} root + {numNestedTypes} nested)", SemanticColor.Emphasis);
			printer.Print("\r\n"); });

		var columnDefs = new ColumnDefinition[] {
			new ("Name") {
				Color = SemanticColor.Addition,
				Styles = new AnsiCode[] {
					AnsiCode.Bold,
				},
			},
			new ("Element") {
				Priority = -1,
			},
			new ("Directory") {
				Priority = -1,
			},
			new ("Extension") {
				Priority = -1,
			},
			new ("Folderized?") {
				Priority = -2,
				Color = SemanticColor.Emphasis,
			},
			new ("Meta extension") {
				Priority = -2,
			}
		};

		// Sized for one row per root type plus one per nested type, matching the counts above.
		var typeDefCells = new string[numTypesTotal, columnDefs.Length];

		var rowIndex = 0;
		foreach (var td in description.Types.Values.OrderBy(x => x.Name))
		{
			typeDefCells[rowIndex, 0] = td.Name;
			// Directory and extension get a leading / or . for display. For example, extension abc
			// shows as .abc, and if the type has a meta file, the Meta extension column reads
			// .abc-meta.xml.
			typeDefCells[rowIndex, 2] = !string.IsNullOrEmpty(td.ArchiveDirectoryName) ? "/" + td.ArchiveDirectoryName : null;
			typeDefCells[rowIndex, 3] = !string.IsNullOrEmpty(td.ArchiveFileNameExtension) ? "." + td.ArchiveFileNameExtension : null;
			typeDefCells[rowIndex, 4] = td.IsFolderized ? "YES" : null;
			typeDefCells[rowIndex, 5] = (td.HasMetaFile && !string.IsNullOrEmpty(td.ArchiveFileNameExtension)) ? "." + td.ArchiveFileNameExtension + "-meta.xml" : null;
			rowIndex++;
			// Nested rows are written only when HasNestedTypes is set. They come directly after
			// their parent row and fill only the Name and Element columns.
			if (td.HasNestedTypes)
			{
				var nestedTypeDefs = td.NestedTypes.OrderBy(x => x.Name).ToArray();
				foreach (var ntd in nestedTypeDefs)
				{
					// The nested type that sorts last gets the closing branch marker and the
					// others get the open one. For nested names A, B and C the rows read ┣━ A, ┣━
					// B and ┗━ C.
					var childMarker = (ntd.Name == nestedTypeDefs[nestedTypeDefs.Length - 1].Name) ? "┗━ " : "┣━ ";
					typeDefCells[rowIndex, 0] = childMarker + ntd.Name;
					typeDefCells[rowIndex, 1] = !string.IsNullOrEmpty(ntd.ElementName) ? $"<{ntd.ElementName}/>" : null;
					rowIndex++;
				}
			}
		}

		printer.PrintNewLine(writer);
		printer.PrintTable(writer, typeDefCells, baseIndent, columnDefs);
	}

	/// <summary>
	/// Types are sorted by name but left as a deferred sequence, so ordering and projection happen
	/// when the serializer enumerates them.
	/// </summary>
	public static object ToObjectForOutput(this MetadataDescription description)
	{
		return new {
			OrgNamespace = description.OrgNamespace,

			PartialSaveIsAllowed = description.PartialSaveIsAllowed,

			TestIsRequired = description.TestIsRequired,

			Types = description.Types.Values
				.OrderBy(x => x.Name)
				.Select(x => x.ToObjectForOutput()),
		};
	}

	public static object ToObjectForOutput(this MetadataTypeDescription typeDescription)
	{
		return new {
			Name = typeDescription.Name,
			ArchiveDirectoryName = typeDescription.ArchiveDirectoryName,
			ArchiveFileNameExtension = typeDescription.ArchiveFileNameExtension,
			IsFolderized = typeDescription.IsFolderized,
			IsFolderType = typeDescription.IsFolderType,
			HasMetaFile = typeDescription.HasMetaFile,
			IsBundle = typeDescription.IsBundle,
			HasNestedTypes = typeDescription.HasNestedTypes,

			NestedTypes = typeDescription.NestedTypes.OrderBy(x => x.Name)
				.Select(x => x.ToObjectForOutput()),
		};
	}

	public static object ToObjectForOutput(this NestedMetadataTypeDescription nestedTypeDescription)
	{
		return new {
			Name = nestedTypeDescription.Name,
			ElementName = nestedTypeDescription.ElementName,
			KeyChildElementName = nestedTypeDescription.KeyChildElementName,
		};
	}
}
