/*
 * Declares two ways to run Apex tests in a user's org: with a flag for running all tests, or by
 * lists of class and suite ids or names. Both take an optional cap on failed tests and can skip
 * code coverage.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using CyneRex.Core.OrgAccess;
using CyneRex.Processes.Org.Test.Models;

namespace CyneRex.Processes.Org.Test
{
	internal interface ITestProcesses
	{
		Task<RunTestsResult> RunTestsAsync(SfdcUserIdentity identity, bool runAllTests, int? maxFailedTests = null, bool skipCodeCoverage = false, CancellationToken cancellationToken = default);

		Task<RunTestsResult> RunSpecifiedTestsAsync(SfdcUserIdentity identity, IEnumerable<string> classIds = null, IEnumerable<string> classNames = null, IEnumerable<string> suiteIds = null, IEnumerable<string> suiteNames = null, int? maxFailedTests = null, bool skipCodeCoverage = false, CancellationToken cancellationToken = default);
	}
}
