/*
 * Flows one environment's org metadata into Git with a commit message, a retrieve mode and a merge
 * context. One overload takes an environment name and a lease timeout. The other takes a stack and
 * an environment context the caller already holds, plus a retrieve directory.
 */
using CyneRex.Processes.Stack.In.Models;
using CyneRex.Processes.Stack.Services;
using System;
using System.Threading;
using System.Threading.Tasks;
using StackModel = CyneRex.Stacks.Data.Models.Stack;

namespace CyneRex.Processes.Stack.In;

    internal interface IInProcesses
    {
        Task<InProcessOutput> FlowEnvironmentInAsync(string environmentName, TimeSpan environmentLeaseTimeout, string gitCommitMessage, MergeContext mergeContext, RetrieveMode retrieveMode, bool saveZipFiles, string zipFileDirectoryPath, bool force, bool checkOnly, string snapshotTitle, CancellationToken cancellationToken = default);

        /// <summary>
        /// StackModel aliases the stack data model, because inside CyneRex.Processes.Stack the name
        /// Stack binds to that namespace.
        /// </summary>
        Task<InProcessOutput> FlowEnvironmentInAsync(StackModel stack, EnvironmentContext environmentContext, string retrieveToDirectoryPath, string gitCommitMessage, MergeContext mergeContext, RetrieveMode retrieveMode, bool saveZipFiles, string zipFileDirectoryPath, bool force, bool checkOnly, string snapshotTitle, CancellationToken cancellationToken = default);
    }
