/*
 * Runs tool:test. It builds the org user identity from the org options and runs either the named
 * classes or suites, or the default test set. It optionally writes a JUnit file, prints the
 * results, and fails when tests failed unless failures are allowed. Licensing values come from
 * OrgCommandBase, which resolves the org ID.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using CyneRex.Cli.Output;
using CyneRex.Core;
using CyneRex.Core.OrgAccess;
using CyneRex.Processes.Org.Test;
using CyneRex.Processes.Org.Test.Models;
using Microsoft.Extensions.Logging;
using CyneRex.Licensing;

namespace CyneRex.Cli.Commands.Tooling.Test
{
    internal class TestCommand : OrgCommandBase<TestOptions>
    {
        public static readonly CommandInfo Info = new CommandInfo(
            name:"tool:test",
            description:"Run tests in a Salesforce org",
            registerArguments:argumentSpecification => {
                argumentSpecification.AddOptions<TestOptions>();
            },
            registerServices:(services, config) => {},
            requiredLicenseFeatures:new[] {default(LicenseFeature), LicenseFeature.Test});

        private readonly ITestProcesses mTestProcesses;

        public TestCommand(ILogger<TestCommand> logger, IServiceProvider serviceProvider, ITestProcesses testProcesses)
            : base(logger, serviceProvider) {
            mTestProcesses = testProcesses;
        }

        public override string Name => Info.Name;

        public override async Task ExecuteAsync(CancellationToken cancellationToken)
        {
            Uri signInUrl = SignInUrlBuilder.BuildSignInUrl(Options.Org.Type, Options.Org.SignInUrl);
            var userIdentity = new SfdcUserIdentity(signInUrl, Options.Org.Username);
            RunTestsResult testsResult;
            // && binds tighter than ||, so this reads (classes non-null and non-empty) or (suites
            // non-null and non-empty). Empty lists fall through to RunTestsAsync.
            if (Options.ClassNames != null && Options.ClassNames.Any()
                || Options.SuiteNames != null && Options.SuiteNames.Any())
            {
                // Only names are passed, and the class and suite IDs are null.
                // TestOptionsValidator rejects classes and suites together, so one of these lists
                // is expected to be empty.
                testsResult = await mTestProcesses.RunSpecifiedTestsAsync(userIdentity,
                        classIds:null, classNames:Options.ClassNames,
                        suiteIds:null, suiteNames:Options.SuiteNames,
                        Options.MaxFailedTests, Options.NoCodeCoverage, cancellationToken)
                    .ConfigureAwait(false);
            }
            else
            {
                // RunAllTests is used only on this branch; the validator rejects it when classes
                // or suites are given.
                testsResult = await mTestProcesses.RunTestsAsync(userIdentity, Options.RunAllTests, Options.MaxFailedTests,
                        Options.NoCodeCoverage, cancellationToken)
                    .ConfigureAwait(false);
            }

            if (!string.IsNullOrEmpty(Options.JUnitTo))
            {
                // The JUnit file receives the sign-in URL as text, and it is written before any
                // console output.
                TestResultsWriters.WriteToJUnitResultsFile(testsResult, Options.JUnitTo, signInUrl.ToString());
            }

            // When JSON is requested and stdout is redirected, a pretty copy also goes to standard
            // error, so the console still shows readable results.
            if (HostOptions.OutputJson && Console.IsOutputRedirected) {
                testsResult.Print(Printer, Console.Error, OutputFormat.Pretty);
            }

            // Standard output always gets the results: JSON when OutputJson is set, pretty text
            // otherwise.
            testsResult.Print(Printer, Console.Out, HostOptions.OutputJson ? OutputFormat.Json : OutputFormat.Pretty);

            // The failure check comes after the JUnit file and printed output, so both exist even
            // when the command fails. Example: two failed methods without allowFailures throw
            // ControlledFailureException.
            if (!Options.SucceedWithFailingTests && testsResult.TestRunResult.MethodsFailed > 0) {
                throw new ControlledFailureException("One or more tests failed");
            }
        }
    }
}
