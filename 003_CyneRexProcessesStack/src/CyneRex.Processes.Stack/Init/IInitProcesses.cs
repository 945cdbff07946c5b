/*
 * Creates, or reinitializes, a stack from a production org and a Git repository branch. It takes
 * Salesforce credentials, tags, the metadata directory, portability and include file settings, and
 * optional zip file saving.
 */
using CyneRex.Processes.Stack.Init.Models;
using System;
using System.Collections.Generic;

namespace CyneRex.Processes.Stack.Init;

internal interface IInitProcesses
{
	Task<InitProcessOutput> InitializeStackAsync
	(
		string stackName,
		string productionEnvironmentName,
		Uri productionSignInUrl,
		string sfdcUsername,
		string sfdcPassword,
		Uri gitRepositoryUrl,
		string gitBranchName,
		IReadOnlyDictionary<string, string> tags,
		string metadataDirectoryRelativePath,
		bool ensureMetadataIsPortable,
		string includeFileContent,
		string includeFileHeader,
		bool saveZipFiles,
		string zipFileDirectoryPath,
		CancellationToken cancellationToken = default
	);
}
