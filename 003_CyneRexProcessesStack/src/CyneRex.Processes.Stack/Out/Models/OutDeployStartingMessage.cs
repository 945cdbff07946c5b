/*
 * Carries what is known just before a deploy starts: check-only mode, the diff, the latest parity
 * revision number if there is one, org changes that would be clobbered, and warning text.
 */
using System.Collections.Generic;
using CyneRex.Metadata.Archives.Diff;
using CyneRex.Tooling.Models;

namespace CyneRex.Processes.Stack.Out.Models
{
    public class OutDeployStartingMessage
    {
        public OutDeployStartingMessage(
            bool isCheckOnly,
            DiffResult diffResult,
            ulong? latestKnownParityRevisionNumber,
            IEnumerable<SourceMember> clobberedOrgChanges,
            string warningText
        )
        {
            IsCheckOnly = isCheckOnly;
            DiffResult = diffResult;
            LatestKnownParityRevisionNumber = latestKnownParityRevisionNumber;
            ClobberedOrgChanges = clobberedOrgChanges;
            WarningText = warningText;
        }

        public bool IsCheckOnly { get; }
        public DiffResult DiffResult { get; }
        public ulong? LatestKnownParityRevisionNumber { get; }
        /// <summary>
        /// The sequence is stored as passed, so a lazy enumerable is evaluated again each time it
        /// is enumerated.
        /// </summary>
        public IEnumerable<SourceMember> ClobberedOrgChanges { get; }
        public string WarningText { get; }
        /// <summary>
        /// This is the only settable member, so a receiver of the message can set it after
        /// construction; it starts as false.
        /// </summary>
        public bool Cancel { get; set; }
    }
}
