/*
 * Formats the result of an Apex test run. In Pretty mode WritePretty lists only failing tests,
 * those with outcome Fail or CompileFail, grouped under their class identity with each method name
 * and its message, and then WriteTestStatsToOutput prints a one-line summary of counts and rate.
 * FilterTestResults does the grouping work: it filters each class group with a predicate, drops
 * groups left empty and sorts classes and methods so the output order is stable. Json mode emits
 * ToObjectForOutput instead, which keeps every test result whatever its outcome.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CyneRex.Cli.Commands;
using CyneRex.Cli.Shell;
using CyneRex.Metadata;
using CyneRex.Metadata.Retrieval;
using CyneRex.Processes.Org.Test.Models;
using CyneRex.Tooling.Models;
using CyneRex.Utility;

namespace CyneRex.Cli.Output;

internal static class TestProcessOutputExtensions
{
    public static void Print(this RunTestsResult result, ConsolePrinter printer, TextWriter writer, OutputFormat format, int baseIndent = 0)
    {
        // Formats other than Pretty and Json write nothing.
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

    private static void WritePretty(ConsolePrinter printer, TextWriter writer, RunTestsResult result, int baseIndent)
    {
        // Classes with only passing tests disappear entirely, because FilterTestResults drops any
        // group with no matching results.
        foreach (var (testResultGroupApexClassId, testResults) in FilterTestResults(result, apexTestResult => (apexTestResult.Outcome == ApexTestResultOutcome.Fail) || (apexTestResult.Outcome == ApexTestResultOutcome.CompileFail)))
        {
            printer.PrintLine(writer, testResultGroupApexClassId.ToString(), baseIndent);
            foreach (var testResult in testResults)
            {
                // The method name sits one level deeper than the class, and the failure message
                // one level further, coloured as a failure.
                printer.PrintLine(writer, testResult.MethodName + "():", baseIndent + 1);
                printer.PrintLine(writer, testResult.Message, baseIndent + 2, SemanticColor.Failure);
            }
        }

        WriteTestStatsToOutput(printer, writer, result);
    }

    private static void WriteTestStatsToOutput(ConsolePrinter printer, TextWriter writer, RunTestsResult result)
    {
        // The passed count is derived, not read: 10 methods completed with 2 failed gives 10
        // total, 8 passed and 2 failed.
        var numberTestsTotal = result.TestRunResult.MethodsCompleted;
        var numberTestsPassed = result.TestRunResult.MethodsCompleted - result.TestRunResult.MethodsFailed;
        var numberTestsFailed = result.TestRunResult.MethodsFailed;

        var totalTestTime = TimeSpan.Zero;
        // Without an end time the duration stays zero, which later makes the rate print as 0.0.
        if (result.TestRunResult.EndTime.HasValue)
        {
            totalTestTime = result.TestRunResult.EndTime.Value - result.TestRunResult.StartTime;
        }

        printer.PrintBlock(writer, a =>
        {
            // The rate divides completed methods by elapsed seconds, so 10 tests over 4 seconds
            // gives 2.5 tests/s.
            var testsPerSec = totalTestTime == TimeSpan.Zero ? 0 : numberTestsTotal / totalTestTime.TotalSeconds;
            a.Print($"Test: {numberTestsTotal} tests ({testsPerSec:F1} tests/s), ");
            a.Print($"{numberTestsPassed} passed", SemanticColor.Success);
            a.Print(", ");
            // The failed segment appears only when something failed; the passed count is always
            // printed.
            if (numberTestsFailed > 0)
            {
                a.Print($"{numberTestsFailed} failed", SemanticColor.Failure);
            }
            a.Print("\r\n");
        });
    }

    private static IEnumerable<(ApexClassIdentity testResultGroupApexClassId, ApexTestResult[] testResults)> FilterTestResults(RunTestsResult result, Func<ApexTestResult, bool> filter)
    {
        // Each group is projected to its key plus its filtered results sorted by method name,
        // groups left with none are removed, and the rest are ordered by namespace prefix and then
        // class name; ToArray materializes the result so the caller's loop doesn't rerun the
        // query.
        return result.ClassGroups
            .Select(testResultGrouping => (
                testResultGroupApexClassId: testResultGrouping.Key,
                testResults: testResultGrouping.Where(apexTestResult => filter(apexTestResult)).OrderBy(apexTestResult => apexTestResult.MethodName).ToArray()))
            .Where(x => x.testResults.Any())
            .OrderBy(x => x.testResultGroupApexClassId.NamespacePrefix)
            .ThenBy(x => x.testResultGroupApexClassId.Name)
            .ToArray();
    }

    public static object ToObjectForOutput(this RunTestsResult result)
    {
        // Unlike the Pretty path, this shape includes every outcome; classes are sorted by the
        // key's string form and results by method name, so the output order is deterministic.
        return new
        {
            TestRunResult = new
            {
                result.TestRunResult.ApexClassId,
                result.TestRunResult.AsyncApexJobId,
                result.TestRunResult.ClassesCompleted,
                result.TestRunResult.ClassesEnqueued,
                result.TestRunResult.EndTime,
                result.TestRunResult.Id,
                result.TestRunResult.IsAllTests,
                result.TestRunResult.JobName,
                result.TestRunResult.MethodsCompleted,
                result.TestRunResult.MethodsEnqueued,
                result.TestRunResult.MethodsFailed,
                result.TestRunResult.Source,
                result.TestRunResult.StartTime,
                result.TestRunResult.Status,
                result.TestRunResult.TestTime,
                result.TestRunResult.UserId,
                Results = result.ClassGroups
                    .OrderBy(grouping => grouping.Key.ToString())
                    .Select(grouping => new
                    {
                        apexClass = new
                        {
                            grouping.Key.Id,
                            grouping.Key.NamespacePrefix,
                            grouping.Key.Name,
                            testResults = grouping.OrderBy(testResult => testResult.MethodName).Select(testResult => new
                            {
                                testResult.ApexLogId,
                                testResult.Id,
                                testResult.Message,
                                testResult.MethodName,
                                testResult.Outcome,
                                testResult.QueueItemId,
                                testResult.RunTime,
                                testResult.StackTrace,
                                testResult.TestTimestamp,
                            }),
                        },
                    }),
            },
        };
    }
}
