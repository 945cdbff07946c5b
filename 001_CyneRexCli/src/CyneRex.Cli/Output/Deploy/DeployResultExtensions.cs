/*
 * Formats a deploy or validation result from the metadata client. Pretty output is a single
 * colored status line. The JSON shape nests deployment metadata, component counts with sorted
 * messages, test counts and results, and error details. Message lists are ordered by component
 * type, component name, then pseudo-nested type and name, so repeated runs emit them in a stable
 * order.
 */
using CyneRex.Cli.Commands;
using CyneRex.Cli.Shell;
using CyneRex.Metadata;
using CyneRex.Metadata.Client.Models;
using System.IO;
using System.Linq;

namespace CyneRex.Cli.Output.Deploy;

internal static class DeployResultExtensions
{
    public static void Print
    (
        this DeployResult result,
        ConsolePrinter printer,
        TextWriter writer,
        OutputFormat format,
        int baseIndent = 0
    )
    {
        switch ( format )
        {
            case OutputFormat.Pretty:

                WritePretty( printer, writer, result, baseIndent );
                break;

            case OutputFormat.Json:

                printer.PrintJson( writer, result.ToObjectForOutput() );
                break;
        }
    }

    private static void WritePretty
    (
        ConsolePrinter printer,
        TextWriter writer,
        DeployResult result,
        int baseIndent
    )
    {
        // Check-only runs are labeled Validation and all others Deployment, so a failed check-only
        // run reads "Validation with ID <id> failed: <status code> - <message>" in the failure
        // color. Only the success flag picks the branch, and the error fields are not shown on
        // success.
        string kind = result.IsCheckOnly ? "Validation" : "Deployment";

        if ( result.IsSuccessful )
        {
            printer.PrintLine( writer, $"{kind} with ID {result.Id} was successfully completed.", baseIndent, color: SemanticColor.Success );
        }
        else
        {
            printer.PrintLine( writer, $"{kind} with ID {result.Id} failed: {result.ErrorStatusCode} - {result.ErrorMessage}", baseIndent, color: SemanticColor.Failure );
        }
    }

    public static object ToObjectForOutput( this DeployResult result )
    {
        // The ?. makes the whole chain yield null when ComponentSuccesses is null, so Successes is
        // null in the JSON rather than an empty array. The four-part key keeps messages for the
        // same component together, ordered by their pseudo-nested parts.
        object[]? successes = result.ComponentSuccesses?.OrderBy
        (
            deployMessage => (
                deployMessage.ComponentType,
                deployMessage.ComponentName,
                deployMessage.PseudoNestedComponentType,
                deployMessage.PseudoNestedComponentName
            )
        )
            .Select( deployMessage => deployMessage.ToObjectForOutput() )
            .ToArray();

        // Failures get the same ordering and null handling, so both lists sort alike.
        object[]? failures = result.ComponentFailures?.OrderBy
        (
            deployMessage => (
                deployMessage.ComponentType,
                deployMessage.ComponentName,
                deployMessage.PseudoNestedComponentType,
                deployMessage.PseudoNestedComponentName
            )
        )
            .Select( deployMessage => deployMessage.ToObjectForOutput() )
            .ToArray();

        // The object always has its full shape: CreatedBy, CancelledBy and Error appear even when
        // their source fields are empty. Both user IDs pass through
        // MetadataRules.Get18CharacterSalesforceId, while names are passed as read. Tests.Results
        // is null when TestResults is null.
        return new
        {
            Deployment          = new
            {
                Id              = result.Id,
                IsCheckOnly     = result.IsCheckOnly,
                IgnoreWarnings  = result.IgnoreWarnings,
                EnableRunTests  = result.IsRunTestsEnabled,
                RollbackOnError = result.IsRollbackOnError,
                CreatedBy = new
                {
                    Id   = MetadataRules.Get18CharacterSalesforceId( result.CreatedById ),
                    Name = result.CreatedByName
                },
                Status          = new
                {
                    Code        = result.Status,
                    Message     = result.StateDetails
                },
                CancelledBy = new
                {
                    Id   = MetadataRules.Get18CharacterSalesforceId( result.CancelledById ),
                    Name = result.CancelledByName
                },
                CreatedUtc      = result.CreatedUtc,
                StartedUtc      = result.StartedUtc,
                FinishedUtc     = result.CompletedUtc,
                LastModifiedUtc = result.LastModifiedUtc
            },
            Components = new
            {
                Number = new
                {
                    Total        = result.NumberComponentsTotal,
                    Deployed     = result.NumberComponentsDeployed,
                    Failed       = result.NumberComponentsFailed
                },
                Successes        = successes,
                Failures         = failures
            },
            Tests = new
            {
                Number = new
                {
                    Total        = result.NumberTestsTotal,
                    Completed    = result.NumberTestsCompleted,
                    Failed       = result.NumberTestsFailed
                },
                Results          = result.TestResults?.ToObjectForOutput()
            },
            Error               = new
            {
                StatusCode       = result.ErrorStatusCode,
                Message          = result.ErrorMessage
            }
        };
    }
}
