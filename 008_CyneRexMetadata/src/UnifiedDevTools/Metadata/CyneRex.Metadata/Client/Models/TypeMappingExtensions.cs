using AutoMapper;
using CyneRex.Metadata.ForceMetadata;
using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace CyneRex.Metadata.Client.Models
{
	internal static partial class TypeMappingExtensions
	{
		private static readonly IMapper sMapper = new MapperConfiguration( cfg => { } ).CreateMapper();

		[GeneratedRegex( @"^(?<dirPath>(?:\w+\/)+)?(?<name>\w+)(?<ext>\.\w+)?-meta\.xml$", RegexOptions.CultureInvariant )]
		private static partial Regex MetaFilePathRegex();

		public static DeployResult ToDeployResult( this ForceMetadata.DeployResult result )
		{
			return new DeployResult(
				id: result.id,
				checkOnly: result.checkOnly,
				ignoreWarnings: result.ignoreWarnings,
				runTestsEnabled: result.runTestsEnabled,
				rollbackOnError: result.rollbackOnError,
				createdBy: result.createdBy,
				createdByName: result.createdByName,
				createdDate: result.createdDate.ToUniversalTime(),
				startDate: result.startDateSpecified ? result.startDate.ToUniversalTime() : null,
				status: sMapper.Map<DeployStatus>( result.status ),
				stateDetail: result.stateDetail,
				done: result.done,
				success: result.success,
				completedDate: result.completedDateSpecified ? result.completedDate.ToUniversalTime() : null,
				canceledBy: result.canceledBy,
				canceledByName: result.canceledByName,
				errorMessage: result.errorMessage,
				errorStatusCode: result.errorStatusCode.ToString(),
				numberComponentsTotal: result.numberComponentsTotal,
				numberComponentsDeployed: result.numberComponentsDeployed,
				numberComponentErrors: result.numberComponentErrors,
				numberTestsTotal: result.numberTestsTotal,
				numberTestsCompleted: result.numberTestsCompleted,
				numberTestErrors: result.numberTestErrors,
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
				lastModifiedDate: result.lastModifiedDateSpecified ? result.lastModifiedDate.ToUniversalTime() : null
			);
		}

		public static DeployMessage ToDeployMessage( this ForceMetadata.DeployMessage message )
		{
			string componentType, fullName, pseudoNestedType, pseudoNestedTypeMemberName;

			if( MetadataRules.PseudoNestedTypeMappings.TryGetValue( message.componentType, out componentType ) )
			{
				pseudoNestedType = message.componentType;
				pseudoNestedTypeMemberName = message.fullName;
				fullName = pseudoNestedTypeMemberName.Split( '.' )[0];
			}
			else
			{
				componentType = message.componentType;
				fullName = message.fullName;
				pseudoNestedType = null;
				pseudoNestedTypeMemberName = null;
			}

			Match match = MetaFilePathRegex().Match( fullName );
			if( match.Success )
				fullName = match.Groups["name"].Value;


			return new DeployMessage(
				id: message.id,
				componentType: componentType,
				componentName: fullName,
				pseudoNestedType: pseudoNestedType,
				pseudoNestedTypeMemberName: pseudoNestedTypeMemberName,
				filePath: message.fileName,
				created: message.created,
				createdDate: message.created ? message.createdDate.ToUniversalTime() : null,
				changed: message.changed,
				deleted: message.deleted,
				success: message.success,
				problem: message.problem,
				problemType: sMapper.Map<DeployProblemType>( message.problemType ),
				line: message.lineNumberSpecified ? message.lineNumber : null,
				column: message.columnNumberSpecified ? message.columnNumber : null
			);
		}

		public static TestResults ToTestResults( this ForceMetadata.RunTestsResult result )
		{
			return new TestResults(
				apexLogId: result.apexLogId,
				numTestsRun: result.numTestsRun,
				numFailures: result.numFailures,
				totalTime: TimeSpan.FromMilliseconds( result.totalTime ),
				successes: result.successes?.Select( x => x.ToTestSuccess() ).ToArray(),
				failures: result.failures?.Select( x => x.ToTestFailure() ).ToArray(),
				codeCoverage: result.codeCoverage?.Select( x => x.ToCodeCoverageResult() ).ToArray(),
				codeCoverageWarnings: result.codeCoverageWarnings?.Select( x => x.ToCodeCoverageWarning() ).ToArray(),
				flowCoverage: result.flowCoverage?.Select( x => x.ToFlowCoverageResult() ).ToArray(),
				flowCoverageWarnings: result.flowCoverageWarnings?.Select( x => x.ToFlowCoverageWarning() ).ToArray()
			);
		}

		public static TestSuccess ToTestSuccess( this ForceMetadata.RunTestSuccess success )
		{
			return new TestSuccess(
				id: success.id,
				methodName: success.methodName,
				name: success.name,
				@namespace: success.@namespace,
				seeAllData: success.seeAllDataSpecified ? success.seeAllData : null,
				time: TimeSpan.FromMilliseconds( success.time )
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
				time: TimeSpan.FromMilliseconds( failure.time ),
				type: failure.type
			);
		}

		public static CodeCoverageResult ToCodeCoverageResult( this ForceMetadata.CodeCoverageResult result )
		{
			return new CodeCoverageResult(
				id: result.id,
				name: result.name,
				@namespace: result.@namespace,
				numLocations: result.numLocations,
				dmlInfo: result.dmlInfo?.Select( x => x.ToCodeLocation() ).ToArray(),
				methodInfo: result.methodInfo?.Select( x => x.ToCodeLocation() ).ToArray(),
				soqlInfo: result.soqlInfo?.Select( x => x.ToCodeLocation() ).ToArray(),
				locationsNotCovered: result.locationsNotCovered?.Select( x => x.ToCodeLocation() ).ToArray()
			);
		}

		public static CodeCoverageWarning ToCodeCoverageWarning( this ForceMetadata.CodeCoverageWarning warning )
		{
			return new CodeCoverageWarning(
				id: warning.id,
				name: warning.name,
				@namespace: warning.@namespace,
				message: warning.message
			);
		}

		public static CodeLocation ToCodeLocation( this ForceMetadata.CodeLocation location )
		{
			return new CodeLocation(
				line: location.line,
				column: location.column,
				numExecutions: location.numExecutions,
				time: TimeSpan.FromMilliseconds( location.time )
			);
		}

		public static FlowCoverageResult ToFlowCoverageResult( this ForceMetadata.FlowCoverageResult result )
		{
			return new FlowCoverageResult(
				flowId: result.flowId,
				flowName: result.flowName,
				flowNamespace: result.flowNamespace,
				numElements: result.numElements,
				numElementsNotCovered: result.numElementsNotCovered,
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
