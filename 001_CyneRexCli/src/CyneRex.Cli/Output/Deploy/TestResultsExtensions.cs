/*
 * Reshapes a TestResults object into a tree of anonymous objects whose member names and nesting
 * set the layout that serialization produces. Successes and failures are sorted by Namespace, then
 * Name, then MethodName. Code coverage and flow coverage each become a section holding an overall
 * percentage, per-item results and warnings. Each projected list is turned into an array, and a
 * null source list stays null instead of becoming empty. Every code location is given one shape by
 * ToCodeLocationDetails.
 */
using System.Linq;
using CyneRex.Metadata.Client.Models;

namespace CyneRex.Cli.Output.Deploy
{
    /// <summary>
    /// With anonymous types, the member names written here become the output keys. Renaming or
    /// re-nesting a member therefore changes the emitted schema.
    /// </summary>
    internal static class TestResultsExtensions
    {
        // Note: This was added so that the default JSON serialization of TestResults results in the expected schema
        internal static object ToObjectForOutput(this TestResults results)
        {
            var apexLogId = results.ApexLogId;
            // Groups the two counters under Total and Failed, dropping the "Number" wording of the
            // model's property names.
            var testsRun = new
                           {
                               Total = results.NumberTestsRun,
                               Failed = results.NumberTestsFailed
                           };
            // Sorting fixes the output order whatever the order of the Successes list. LINQ
            // OrderBy is stable, so entries that tie on all three keys keep their source order. A
            // null Successes list yields null here, not an empty array.
            var successes = results.Successes?.OrderBy(s => s.Namespace)
                                   .ThenBy(s => s.Name)
                                   .ThenBy(s => s.MethodName)
                                   .Select(test => new
                                                   {
                                                       test.Id,
                                                       test.Namespace,
                                                       test.MethodName,
                                                       test.Name,
                                                       test.SeeAllData,
                                                       test.TestTime
                                                   })
                                   .ToArray();
            // Failures use the same ordering and identity fields as successes. Type, Message and
            // StackTrace are nested under an Error object placed between SeeAllData and TestTime.
            var failures = results.Failures?.OrderBy(s => s.Namespace)
                                  .ThenBy(s => s.Name)
                                  .ThenBy(s => s.MethodName)
                                  .Select(test => new
                                                  {
                                                      test.Id,
                                                      test.Namespace,
                                                      test.MethodName,
                                                      test.Name,
                                                      test.SeeAllData,
                                                      Error = new
                                                              {
                                                                  test.Type,
                                                                  test.Message,
                                                                  test.StackTrace
                                                              },
                                                      test.TestTime
                                                  })
                                  .ToArray();
            // The overall percentage is emitted as CoveredPercent in the CodeCoverage section.
            var codeCoveragePercent = results.CodeCoveragePercent;
            // Each coverage result is split into three parts: identity (ClassInfo), location
            // counts and lists (ClassLocations), and coverage figures (ClassCodeCoverage).
            var codeCoverageLocations = results.CodeCoverageResults?.Select(result =>
                                                {
                                                    // The Component-prefixed model fields are renamed to
                                                    // plain Id, Namespace and Name. This gives class
                                                    // identity the same shape as flow identity further
                                                    // down.
                                                    var id = new
                                                             {
                                                                 Id = result.ComponentId,
                                                                 Namespace = result.ComponentNamespace,
                                                                 Name = result.ComponentName
                                                             };
                                                    // Each of the three location lists goes through
                                                    // ToCodeLocationDetails on its own, and a null list
                                                    // stays null without affecting the other two.
                                                    var component = new
                                                                    {
                                                                        NumberOfLocations = result.NumberLocations,
                                                                        MethodLocations =
                                                                            result.MethodLocations
                                                                                 ?.Select(ToCodeLocationDetails)
                                                                                 .ToArray(),
                                                                        DmlLocations =
                                                                            result.DmlLocations
                                                                                 ?.Select(
                                                                                               ToCodeLocationDetails)
                                                                                 .ToArray(),
                                                                        SoqlLocations =
                                                                            result.SoqlLocations
                                                                                 ?.Select(
                                                                                               ToCodeLocationDetails)
                                                                                 .ToArray()
                                                                    };
                                                    // The covered and not-covered counts sit under a
                                                    // NumberOfLocations key inside the coverage part.
                                                    // ClassLocations also has a NumberOfLocations key,
                                                    // holding the total, so the same key means different
                                                    // things at the two levels.
                                                    var coverage = new
                                                                   {
                                                                       result.CoveragePercent,
                                                                       NumberOfLocations =
                                                                           new
                                                                           {
                                                                               result.NumberLocationsCovered,
                                                                               result.NumberLocationsNotCovered,
                                                                           },
                                                                       LocationsNotCovered =
                                                                           result.LocationsNotCovered
                                                                                ?.Select(
                                                                                     ToCodeLocationDetails)
                                                                                .ToArray()
                                                                   };
                                                    // The key names here are what consumers see for
                                                    // every class result.
                                                    return new
                                                           {
                                                               ClassInfo = id,
                                                               ClassLocations = component,
                                                               ClassCodeCoverage = coverage
                                                           };
                                                })?.ToArray();
            // Each warning pairs the component identity with its message. The warning member takes
            // the name of the local variable, in lower case, whereas the flow section names it
            // Warning explicitly; without a naming policy in the serializer, the two keys differ
            // in case.
            var codeCoverageWarnings = results.CodeCoverageWarnings?.Select(result =>
                                               {
                                                   var id = new
                                                            {
                                                                Id = result.ComponentId,
                                                                Namespace = result.ComponentNamespace,
                                                                Name = result.ComponentName
                                                            };
                                                   var warning = result.Message;
                                                   return new
                                                          {
                                                              ClassInfoThatDoesntMeetCoverageRequirement = id,
                                                              warning
                                                          };
                                               })
                                               .ToArray();
            // The section object is always created, even when its Results or Warnings array is
            // null, so CodeCoverage is present in every output.
            var codeCoverage = new
                               {
                                   CoveredPercent = codeCoveragePercent,
                                   Results = codeCoverageLocations,
                                   Warnings = codeCoverageWarnings
                               };
            // Flow coverage mirrors the structure of code coverage: a percentage, per-flow results
            // and warnings.
            var flowCoveragePercent = results.FlowCoveragePercent;
            // Flow results carry no location lists. The element counts are renamed with a NumberOf
            // prefix.
            var flowCoverageLocations = results.FlowCoverageResults?.Select(result =>
                                            {
                                                // Flow identity uses the same Id, Namespace and Name
                                                // keys as class identity.
                                                var id = new
                                                         {
                                                             Id = result.FlowId,
                                                             Namespace = result.FlowNamespace,
                                                             Name = result.FlowName
                                                         };
                                                var flow = new
                                                           {
                                                               NumberOfElements = result.NumberElements,
                                                               NumberOfElementsCovered = result.NumberElementsCovered,
                                                               NumberOfElementsNotCovered =
                                                                   result.NumberElementsNotCovered
                                                           };
                                                // ElementsNotCovered is passed through as it stands:
                                                // it is not sorted, not projected and not copied
                                                // into an array.
                                                return new
                                                       {
                                                           FlowInfo = id,
                                                           FlowCoverage = flow,
                                                           ElementsNotCovered = result.ElementsNotCovered
                                                       };
                                            })
                                            .ToArray();
            // Same shape as the code coverage warnings, except that the identity key names a flow
            // and the message key is spelled Warning.
            var flowCoverageWarnings = results.FlowCoverageWarnings?.Select(warning =>
                                                                           {
                                                                               var id = new
                                                                                        {
                                                                                            Id = warning.FlowId,
                                                                                            Namespace = warning.FlowNamespace,
                                                                                            Name = warning.FlowName
                                                                                        };
                                                                               var warningText = warning.Message;
                                                                               return new
                                                                                      {
                                                                                          FlowInfoThatDoesntMeetCoverageRequirement =
                                                                                              id,
                                                                                          Warning = warningText
                                                                                      };
                                                                           })
                                                                     .ToArray();
            // Like the code coverage section, this object always exists even if both of its arrays
            // are null.
            var flowCoverage = new
                               {
                                   CoveredPercent = flowCoveragePercent,
                                   Results = flowCoverageLocations,
                                   Warnings = flowCoverageWarnings
                               };
            // The member name comes from the local variable, so the output key is totalTestTime
            // with a lower-case first letter. It sits at the top level next to ApexLogId, not
            // inside Tests.
            var totalTestTime = results.TotalTestTime;
            // Final layout: ApexLogId; Tests holding TestsRun, Successes, Failures and Coverage
            // (with CodeCoverage and FlowCoverage); and totalTestTime.
            return new
                   {
                       ApexLogId = apexLogId,
                       Tests = new
                               {
                                   TestsRun = testsRun,
                                   Successes = successes,
                                   Failures = failures,
                                   Coverage = new
                                              {
                                                  CodeCoverage = codeCoverage,
                                                  FlowCoverage = flowCoverage
                                              }
                               },
                       totalTestTime
                   };
        }

        internal static object ToCodeLocationDetails(CodeLocation location) => new
                                                                               {
                                                                                   location.Line,
                                                                                   location.Column,
                                                                                   Coverage = new
                                                                                              {
                                                                                                  location.NumberExecutions,
                                                                                                  location
                                                                                                         .ExecutionTime
                                                                                              }
                                                                               };
    }
}
