/*
 * Reports commit statistics either as one indented text line or as JSON, with the JSON shape built
 * by ToObjectForOutput.
 */
using System.Globalization;
using CyneRex.Cli.Commands;
using CyneRex.Cli.Shell;
using CyneRex.Processes.Org.GitCommit.Models;

namespace CyneRex.Cli.Output;

internal static class GitCommitStatsExtensions
{
	public static void Print(this GitCommitStats stats, ConsolePrinter printer, TextWriter writer, OutputFormat format, int baseIndent = 0)
	{
		// Guards against dividing by a zero duration. For example, 120 files over 40 seconds gives
		// 3.0 files/s, while a zero TotalTime reports 0.
		double totalFileRate = stats.TotalTime == TimeSpan.Zero ? 0 : stats.NumberFilesCommitted / stats.TotalTime.TotalSeconds;

		// Formats other than Pretty and Json print nothing.
		switch (format)
		{
			case OutputFormat.Pretty:
				printer.PrintLine(writer, string.Create(CultureInfo.CurrentCulture, $"Commit: {stats.NumberFilesCommitted} files ({totalFileRate:F1} files/s), {stats.NumberCommits} commits"), baseIndent);
				break;
			case OutputFormat.Json:
				printer.PrintJson(writer, stats.ToObjectForOutput());
				break;
		}
	}

	public static object ToObjectForOutput(this GitCommitStats stats)
	{
		return new {
			CommitStats = new {
				NumberFilesCommitted = stats.NumberFilesCommitted,
				NumberCommits = stats.NumberCommits,
			},
			CommitTime = stats.TotalTime,
		};
	}
}
