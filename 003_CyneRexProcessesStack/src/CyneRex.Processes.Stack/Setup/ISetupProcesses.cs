/*
 * Sets up a new environment with its Git branch and, optionally, a sandbox, either of which may
 * reuse an existing one. The sandbox is configured by name, license, template, Apex class, history
 * days and Chatter copy. The environment is taken from a source environment leased with the given
 * timeout. Optional sign-in values, tags and a delta directory path are passed in.
 */
using CyneRex.Processes.Stack.Setup.Models;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace CyneRex.Processes.Stack.Setup;

internal interface ISetupProcesses
{
    Task<SetupProcessOutput> SetUpNewEnvironmentAsync
    (
        string name,
        string branchName,
        string? sandboxName,
        string? sandboxDescription,
        Tooling.Models.SandboxLicenseType? sandboxLicenseType,
        string? sandboxApexClassName,
        string? sandboxTemplateName,
        Tooling.Models.SandboxHistoryDays sandboxMaxHistoryDays,
        bool useExistingBranchIfAny,
        bool useExistingSandboxIfAny,
        Uri? sandboxSignInUrl,
        string? sandboxUsername,
        string? sandboxPassword,
        bool sandboxCopyChatter,
        IReadOnlyDictionary<string, string?> tags,
        string sourceEnvironmentName,
        TimeSpan sourceEnvironmentLeaseTimeout,
        string? deltaDirectoryPath,
        CancellationToken cancellationToken = default
    );
}
