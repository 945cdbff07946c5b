/*
 * Summarises a whole outbound run made of several deploy attempts. The text form prints the
 * overall outcome and its reasons, the differences from the first attempt, the components that
 * succeeded and failed, and the test failures and stats from the last attempt. It also prints the
 * snapshot number and any confirmed clobber. The JSON form collects the attempts, the component
 * results, the guard flags that ended the run, and both potential and confirmed clobber.
 */
#nullable enable

using CyneRex.Metadata;
using CyneRex.Processes.Org.Deploy.Models;
using CyneRex.Processes.Stack.Out.Models;
using CyneRex.Cli.Shell;
using CyneRex.Cli.Commands;
using CyneRex.Cli.Output.Diff;
using CyneRex.Cli.Output.Deploy;

namespace CyneRex.Cli.Output.Out;

internal static class OutResultExtensions
{
    public static void Print(this OutResult result, ConsolePrinter printer, TextWriter writer, OutputFormat format, int baseIndent = 0)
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

    private static void WritePretty(ConsolePrinter printer, TextWriter writer, OutResult result, int baseIndent)
    {
        if (result.IsSuccessful)
        {
            // The attempt count is taken with Count() on the Attempts sequence, so a run of three
            // attempts prints "after 3 attempts".
            printer.PrintLine(writer, $"Outbound flow was successful after {result.Attempts.Count()} attempts.", baseIndent, SemanticColor.Success);
        }
        else
        {
            printer.PrintLine(writer, $"Outbound flow failed after {result.Attempts.Count()} attempts. Reasons:", baseIndent, SemanticColor.Failure);

            foreach (var reason in result.GetFailureReasons())
            {
                printer.PrintLine(writer, $"- {reason}", baseIndent + 1, SemanticColor.Failure);
            }
        }

        // Only the first attempt's diff is shown; it describes the differences that existed before
        // any deploy in this run.
        var diffOutput = result.Attempts.FirstOrDefault()?.DiffOutput;
        if (diffOutput is not null)
        {
            printer.PrintLine(writer, $"Detected differences:", baseIndent);
            diffOutput.Print(printer, writer, OutputFormat.Pretty, true, baseIndent + 1);
        }

        if (result.Successes.Any())
        {
            printer.PrintLine(writer, $"Deployed components:", baseIndent);
            result.Successes.Print(printer, writer, OutputFormat.Pretty, baseIndent + 1);
        }

        // A "No failed components." line is written when there are no failures, but nothing is
        // written when there are no successes.
        if (result.Failures.Any())
        {
            printer.PrintLine(writer, $"Failed components:", baseIndent);
            result.Failures.Print(printer, writer, OutputFormat.Pretty, baseIndent + 1);
        }
        else
        {
            printer.PrintLine(writer, $"No failed components.", baseIndent);
        }

        // Test failures and deployment stats come from the last attempt only, because it reflects
        // the final state. Both are skipped when there are no attempts or the last one has no
        // deploy output.
        var deployOutputForLastAttempt = result.Attempts
            .LastOrDefault()?.DeployOutput;

        var testFailures = deployOutputForLastAttempt?.TestFailures;
        if (testFailures is not null && testFailures.Any())
        {
            printer.PrintLine(writer, $"Test failures:", baseIndent);
            testFailures.Print(printer, writer, OutputFormat.Pretty, baseIndent + 1);
        }

        var stats = deployOutputForLastAttempt?.Stats;
        if (stats is not null)
        {
            printer.PrintLine(writer, $"Last deployment:", baseIndent);
            stats.Print(printer, writer, OutputFormat.Pretty, baseIndent + 1);
        }

        if (result.EnvironmentSnapshot is not null)
        {
            printer.PrintLine(writer, $"Created environment snapshot number: {result.EnvironmentSnapshot.Number}", baseIndent);
        }

        if (result.ConfirmedClobber.Any())
        {
            printer.PrintLine(writer, $"Confirmed clobber:", baseIndent);
            result.ConfirmedClobber.Print(printer, writer, OutputFormat.Pretty, baseIndent + 1);
        }
    }

    public static object ToObjectForOutput(this OutResult result)
    {
        return new
        {
            attempts = result.Attempts
                .OrderBy(attempt => attempt.Index)
                .Select(attempt => attempt.ToObjectForOutput())
                .ToArray(),

            components = new
            {
                successes = result.Successes.ToObjectForOutput(),
                failures = result.Failures.ToObjectForOutput(),
            },

            isCheckOnly = result.IsCheckOnly,

            isAllOrNothing = result.IsAllOrNothing,
            isSuccessful = result.IsSuccessful,

            guards = new
            {
                reachedRepeatedState = result.ReachedRepeatedState,
                reachedMaximumNumberAttempts = result.ReachedMaximumNumberAttempts,
                reachedOnlyFailures = result.ReachedOnlyFailures,

                allOrNothingAttemptFailed = result.AllOrNothingAttemptFailed,
                lastAttemptFailed = result.LastAttemptFailed,
                lastAttemptHadTestFailures = result.Attempts
                    .LastOrDefault()?.DeployOutput?.TestFailures?.Any() is true,
            },

            environmentSnapshot = result.EnvironmentSnapshot?.ToObjectForOutput(),

            clobber = new
            {
                hasPotential = result.PotentialClobber.Any(),
                hasConfirmed = result.ConfirmedClobber.Any(),

                potential = result.PotentialClobber.ToObjectForOutput(),
                confirmed = result.ConfirmedClobber.ToObjectForOutput(),
            },
        };
    }
}
