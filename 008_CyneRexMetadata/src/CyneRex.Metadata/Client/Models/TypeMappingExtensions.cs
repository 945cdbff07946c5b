/*
 * Converts the service's deploy result objects into the client's own model records. ToDeployResult
 * is the entry point: it copies scalar fields, turns dates to UTC and unset optional values into
 * null, and maps enums through one shared mapper. Each component message goes through
 * ToDeployMessage, and the test run goes through ToTestResults, which calls the per-item
 * converters for successes, failures, code coverage and flow coverage. An array that is null in
 * the source stays null, while an empty array becomes an empty array.
 */
using AutoMapper;
using CyneRex.Metadata.ForceMetadata;
using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace CyneRex.Metadata.Client.Models
{
	internal static partial class TypeMappingExtensions
	{
		/// <summary>
		/// The configuration registers no maps, so the two Map calls below depend on AutoMapper's
		/// built-in enum-to-enum conversion. The instance is static and shared by all converters.
		/// </summary>
		private static readonly IMapper sMapper = new MapperConfiguration( cfg => { } ).CreateMapper();

		/// <summary>
		/// Matches a metadata sidecar path. For example, "classes/MyClass.cls-meta.xml" gives
		/// dirPath "classes/", name "MyClass" and ext ".cls". Because \w excludes '-' and '.', a
		/// name containing either character does not match.
		/// </summary>
		[GeneratedRegex( @"^(?<dirPath>(?:\w+\/)+)?(?<name>\w+)(?<ext>\.\w+)?-meta\.xml$", RegexOptions.CultureInvariant )]
		private static partial Regex MetaFilePathRegex();

		/// <summary>
		/// Component failures and successes are each sorted by id, type, name and then problem
		/// text, so the output order does not depend on the order the service sent them. If details
		/// or a list is absent, the result is null rather than an empty array.
		/// </summary>
		public static DeployResult ToDeployResult( this ForceMetadata.DeployResult result )
		{
			return new DeployResult(
				id: result.id,
				isCheckOnly: result.checkOnly,
				ignoreWarnings: result.ignoreWarnings,
				isRunTestsEnabled: result.runTestsEnabled,
				isRollbackOnError: result.rollbackOnError,
				createdById: result.createdBy,
				createdByName: result.createdByName,
				createdUtc: result.createdDate.ToUniversalTime(),
				startedUtc: result.startDateSpecified ? result.startDate.ToUniversalTime() : null,
				status: sMapper.Map<DeployStatus>( result.status ),
				stateDetails: result.stateDetail,
				isDone: result.done,
				isSuccessful: result.success,
				completedUtc: result.completedDateSpecified ? result.completedDate.ToUniversalTime() : null,
				cancelledById: result.canceledBy,
				cancelledByName: result.canceledByName,
				errorMessage: result.errorMessage,
				errorStatusCode: result.errorStatusCode.ToString(),
				numberComponentsTotal: result.numberComponentsTotal,
				numberComponentsDeployed: result.numberComponentsDeployed,
				numberComponentsFailed: result.numberComponentErrors,
				numberTestsTotal: result.numberTestsTotal,
				numberTestsCompleted: result.numberTestsCompleted,
				numberTestsFailed: result.numberTestErrors,
				componentFailures: result.details?.componentFailures
					?.Select( x => x.ToDeployMessage() )
					.OrderBy( x => x.ComponentId )
					.ThenBy( x => x.ComponentType )
					.ThenBy( x => x.ComponentName )
					.ThenBy( x => x.ProblemDescription )
					.ToArray(),
				componentSuccesses: result.details?.componentSuccesses
					?.Select( x => x.ToDeployMessage() )
					.OrderBy( x => x.ComponentId )
					.ThenBy( x => x.ComponentType )
					.ThenBy( x => x.ComponentName )
					.ThenBy( x => x.ProblemDescription )
					.ToArray(),
				testResults: result.details?.runTestResult?.ToTestResults(),
				lastModifiedUtc: result.lastModifiedDateSpecified ? result.lastModifiedDate.ToUniversalTime() : null
			);
		}

		/// <summary>
		/// Reports a pseudo-nested type under its mapped parent type and keeps the original type
		/// and full name in the pseudo-nested fields. Any other type passes through unchanged.
		/// </summary>
		public static DeployMessage ToDeployMessage( this ForceMetadata.DeployMessage message )
		{
			string componentType, fullName, pseudoNestedType, pseudoNestedTypeMemberName;

			if( MetadataRules.PseudoNestedTypeMappings.TryGetValue( message.componentType, out componentType ) )
			{
				pseudoNestedType = message.componentType;
				pseudoNestedTypeMemberName = message.fullName;
				// Keeps only the text before the first dot. For example, "Account.Industry"
				// becomes "Account", and a name with no dot is kept whole.
				fullName = pseudoNestedTypeMemberName.Split( '.' )[0];
			}
			else
			{
				componentType = message.componentType;
				fullName = message.fullName;
				pseudoNestedType = null;
				pseudoNestedTypeMemberName = null;
			}

			// Reduces a sidecar path to its bare name, so "classes/MyClass.cls-meta.xml" becomes
			// "MyClass". In the pseudo-nested branch no dot remains, so only names from the other
			// branch can match.
			Match match = MetaFilePathRegex().Match( fullName );
			if( match.Success )
				fullName = match.Groups["name"].Value;


			// The created time is set only when created is true. Line and column are set only when
			// their Specified flags are set, and are null otherwise.
			return new DeployMessage(
				componentId: message.id,
				componentType: componentType,
				componentName: fullName,
				pseudoNestedComponentType: pseudoNestedType,
				pseudoNestedComponentName: pseudoNestedTypeMemberName,
				componentArchiveFilePath: message.fileName,
				componentWasCreated: message.created,
				componentCreatedUtc: message.created ? message.createdDate.ToUniversalTime() : null,
				componentWasChanged: message.changed,
				componentWasDeleted: message.deleted,
				isSuccessful: message.success,
				problemDescription: message.problem,
				problemType: sMapper.Map<DeployProblemType>( message.problemType ),
				problemLine: message.lineNumberSpecified ? message.lineNumber : null,
				problemColumn: message.columnNumberSpecified ? message.columnNumber : null
			);
		}

		/// <summary>
		/// Times from the service are read as milliseconds, so a totalTime of 1500 becomes 1.5
		/// seconds. A null source array gives a null model array.
		/// </summary>
		public static TestResults ToTestResults( this ForceMetadata.RunTestsResult result )
		{
			return new TestResults(
				apexLogId: result.apexLogId,
				numberTestsRun: result.numTestsRun,
				numberTestsFailed: result.numFailures,
				totalTestTime: TimeSpan.FromMilliseconds( result.totalTime ),
				successes: result.successes?.Select( x => x.ToTestSuccess() ).ToArray(),
				failures: result.failures?.Select( x => x.ToTestFailure() ).ToArray(),
				codeCoverageResults: result.codeCoverage?.Select( x => x.ToCodeCoverageResult() ).ToArray(),
				codeCoverageWarnings: result.codeCoverageWarnings?.Select( x => x.ToCodeCoverageWarning() ).ToArray(),
				flowCoverageResults: result.flowCoverage?.Select( x => x.ToFlowCoverageResult() ).ToArray(),
				flowCoverageWarnings: result.flowCoverageWarnings?.Select( x => x.ToFlowCoverageWarning() ).ToArray()
			);
		}

		/// <summary>
		/// seeAllData is null unless seeAllDataSpecified is set.
		/// </summary>
		public static TestSuccess ToTestSuccess( this ForceMetadata.RunTestSuccess success )
		{
			return new TestSuccess(
				id: success.id,
				methodName: success.methodName,
				name: success.name,
				@namespace: success.@namespace,
				seeAllData: success.seeAllDataSpecified ? success.seeAllData : null,
				testTime: TimeSpan.FromMilliseconds( success.time )
			);
		}

		public static TestFailure ToTestFailure( this ForceMetadata.RunTestFailure failure )
		{
			return new TestFailure(
				id: failure.id,
				message: failure.message,
				methodName: failure.methodName,
				name: failure.name,
				@namespace: failure.@namespace,
				packageName: failure.packageName,
				seeAllData: failure.seeAllDataSpecified ? failure.seeAllData : null,
				stackTrace: failure.stackTrace,
				testTime: TimeSpan.FromMilliseconds( failure.time ),
				type: failure.type
			);
		}

		/// <summary>
		/// All four location arrays are converted by ToCodeLocation, and a null array stays null.
		/// </summary>
		public static CodeCoverageResult ToCodeCoverageResult( this ForceMetadata.CodeCoverageResult result )
		{
			return new CodeCoverageResult(
				componentId: result.id,
				componentName: result.name,
				componentNamespace: result.@namespace,
				numberLocations: result.numLocations,
				dmlLocations: result.dmlInfo?.Select( x => x.ToCodeLocation() ).ToArray(),
				methodLocations: result.methodInfo?.Select( x => x.ToCodeLocation() ).ToArray(),
				soqlLocations: result.soqlInfo?.Select( x => x.ToCodeLocation() ).ToArray(),
				locationsNotCovered: result.locationsNotCovered?.Select( x => x.ToCodeLocation() ).ToArray()
			);
		}

		public static CodeCoverageWarning ToCodeCoverageWarning( this ForceMetadata.CodeCoverageWarning warning )
		{
			return new CodeCoverageWarning(
				componentId: warning.id,
				componentName: warning.name,
				componentNamespace: warning.@namespace,
				message: warning.message
			);
		}

		/// <summary>
		/// time is taken as milliseconds of execution.
		/// </summary>
		public static CodeLocation ToCodeLocation( this ForceMetadata.CodeLocation location )
		{
			return new CodeLocation(
				line: location.line,
				column: location.column,
				numberExecutions: location.numExecutions,
				executionTime: TimeSpan.FromMilliseconds( location.time )
			);
		}

		/// <summary>
		/// elementsNotCovered is passed through without conversion.
		/// </summary>
		public static FlowCoverageResult ToFlowCoverageResult( this ForceMetadata.FlowCoverageResult result )
		{
			return new FlowCoverageResult(
				flowId: result.flowId,
				flowName: result.flowName,
				flowNamespace: result.flowNamespace,
				numberElements: result.numElements,
				numberElementsNotCovered: result.numElementsNotCovered,
				elementsNotCovered: result.elementsNotCovered
			);
		}

		public static FlowCoverageWarning ToFlowCoverageWarning( this ForceMetadata.FlowCoverageWarning warning )
		{
			return new FlowCoverageWarning(
				flowId: warning.flowId,
				flowName: warning.flowName,
				flowNamespace: warning.flowNamespace,
				message: warning.message
			);
		}
	}
}
