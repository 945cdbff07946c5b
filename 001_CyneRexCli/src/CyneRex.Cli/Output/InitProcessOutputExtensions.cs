/*
 * Prints the outcome of an init run as indented text or as one JSON object. The output holds the
 * result and stats, formatted through their own extensions, plus a summary of the created stack
 * record and the encryption key. The caller supplies the encryption key and the default stack ID,
 * neither of which is read from the output object. The default ID only decides the "Is default"
 * flag.
 */
using System.Globalization;
using CyneRex.Cli.Commands;
using CyneRex.Cli.Output.Init;
using CyneRex.Cli.Shell;
using CyneRex.Processes.Stack.Init.Models;

namespace CyneRex.Cli.Output;

internal static class InitProcessOutputExtensions
{
	public static void Print(this InitProcessOutput output, Guid? defaultStackId, string encryptionKey, ConsolePrinter printer, TextWriter writer, OutputFormat format, int baseIndent = 0)
	{
		switch (format)
		{
			case OutputFormat.Pretty:
				WritePretty(printer, writer, output, encryptionKey, defaultStackId, baseIndent);
				break;
			case OutputFormat.Json:
				printer.PrintJson(writer, output.ToObjectForOutput(encryptionKey, defaultStackId));
				break;
		}

		// Runs after the switch, so the reminder goes through PrintLineToError for every format,
		// including JSON, rather than onto the main writer.
		printer.PrintLineToError("Make sure to record the encryption key. You will need it in order to share saved credentials between devices, and we cannot retrieve it for you later.", baseIndent, SemanticColor.UserAction);
	}

	private static void WritePretty(ConsolePrinter printer, TextWriter writer, InitProcessOutput output, string encryptionKey, Guid? defaultStackId, int baseIndent)
	{
		output.Result.Print(printer, writer, OutputFormat.Pretty, baseIndent);
		output.Stats.Print(printer, writer, OutputFormat.Pretty, baseIndent);

		var indent = baseIndent + 1;

		printer.PrintLine(writer, "Stack record:", baseIndent);
		printer.PrintLine(writer, "Name: " + output.StackDocument.Name, indent);
		// The flag comes from the caller's defaultStackId rather than from the stack document.
		printer.PrintLine(writer, "Is default: " + (output.StackDocument.Id == defaultStackId ? "Yes" : "No"), indent);
		// When the URL is null, the null-conditional yields null, and concatenating null with a
		// string gives an empty string, so the label prints with no value.
		printer.PrintLine(writer, "Git repository: " + output.StackDocument.GitSettings.RepositoryUrl?.ToString(), indent);
		printer.PrintLine(writer, "Metadata path: " + output.StackDocument.GitSettings.MetadataDirectoryRelativePath, indent);
		printer.PrintLine(writer, "Environments: " + output.StackDocument.Environments.Count.ToString(CultureInfo.CurrentCulture), indent);
		printer.PrintLine(writer, "Base sign-in URL: " + output.StackDocument.SfdcBaseSignInUrl?.ToString(), indent);
		printer.PrintLine(writer, string.Create(CultureInfo.CurrentCulture, $"ID: {output.StackDocument.Id}"), indent);

		// The key is printed at the base indent, outside the indented stack record block.
		printer.PrintLine(writer, "Encryption key: " + encryptionKey + ".", baseIndent);
	}

	public static object ToObjectForOutput(this InitProcessOutput output, string encryptionKey, Guid? defaultStackId)
	{
		return new {
			EncryptionKey = encryptionKey,
			StackDocument = output.StackDocument.ToObjectForOutput(defaultStackId),
			Result = output.Result.ToObjectForOutput(),
			Stats = output.Stats.ToObjectForOutput(),
		};
	}
}
