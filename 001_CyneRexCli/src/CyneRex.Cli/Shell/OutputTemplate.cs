/*
 * Formats error and warning messages by putting each non-empty line of the message into a template
 * at its token.
 */
using System.Runtime.CompilerServices;
using Microsoft.Extensions.DependencyInjection;

namespace CyneRex.Cli.Shell;

#pragma warning disable IDE1006 // Naming Styles

internal class OutputTemplates
{
	private const string mErrorMessageToken = "$$MSG$$";
	private const string mWarningMessageToken = "$$MSG$$";

	public string FormatError(string message)
	{
		// A null template falls back to the bare token, which leaves each line unchanged.
		var template = Error ?? mErrorMessageToken;
		// Line endings are normalized so that any mix splits on Environment.NewLine. Empty lines
		// are dropped, the token is matched case-insensitively, and the results are always joined
		// with \r\n. For example, template "E: $$MSG$$" and message "a\n\nb" give "E: a\r\nE: b".
		var lines =
			message
			.ReplaceLineEndings()
			.Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries)
			.Select(line => template.Replace(mErrorMessageToken, line, StringComparison.InvariantCultureIgnoreCase))
			.ToArray();
		return string.Join("\r\n", lines);
	}

	public string FormatWarning(string message)
	{
		var template = Warning ?? mWarningMessageToken;

		var lines =
			message
			.ReplaceLineEndings()
			.Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries)
			.Select(line => template.Replace(mWarningMessageToken, line, StringComparison.InvariantCultureIgnoreCase))
			.ToArray();
		return string.Join("\r\n", lines);
	}

	public string? Error { get; set; } = mErrorMessageToken;
	public string? Warning { get; set; } = mWarningMessageToken;
}
