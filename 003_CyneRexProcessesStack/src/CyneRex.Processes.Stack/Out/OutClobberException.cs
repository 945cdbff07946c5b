/*
 * Exception that carries a message, the latest known parity revision number (which may be null)
 * and the source members listed as clobbered org changes.
 */
using System;
using System.Collections.Generic;
using CyneRex.Tooling.Models;

namespace CyneRex.Processes.Stack.Out
{
	public class OutClobberException : Exception
	{
		public OutClobberException(string message, ulong? latestKnownParityRevisionNumber,IEnumerable<SourceMember> clobberedOrgChanges) : base(message)
		{
			LatestKnownParityRevisionNumber = latestKnownParityRevisionNumber;
			ClobberedOrgChanges = clobberedOrgChanges;
		}

		public ulong? LatestKnownParityRevisionNumber { get; }
		public IEnumerable<SourceMember> ClobberedOrgChanges { get; }
	}
}
