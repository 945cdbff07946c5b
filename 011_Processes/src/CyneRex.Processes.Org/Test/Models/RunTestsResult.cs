/*
 * Pairs each Apex class with its test results by matching the class Id to each result's
 * ApexClassId and keeps the run summary alongside. The inner join drops results whose class id
 * matches no class and is materialized once; ClassGroups regroups that array each time it is
 * enumerated.
 */
using System.Collections.Generic;
using System.Linq;
using CyneRex.Metadata;
using CyneRex.Metadata.Retrieval;
using CyneRex.Tooling.Models;

namespace CyneRex.Processes.Org.Test.Models;

public class RunTestsResult
{
    internal RunTestsResult(ApexTestRunResult testRunResult, IEnumerable<ApexClassIdentity> classes, IEnumerable<ApexTestResult> testResults)
    {
        TestRunResult = testRunResult;

        TestResults =
            classes.Join(
                testResults,
                c => c.Id,
                r => r.ApexClassId,
                (apexClass, testResult) => (apexClass, testResult)
            )
            .ToArray();

        ClassGroups = TestResults.GroupBy(l => l.apexClass, l => l.testResult);
    }

    public ApexTestRunResult TestRunResult { get; }
    public IEnumerable<(ApexClassIdentity apexClass, ApexTestResult testResult)> TestResults { get; }
    public IEnumerable<IGrouping<ApexClassIdentity, ApexTestResult>> ClassGroups { get; }
}
