/*
 * Holds the elapsed wall-clock time of a rollback run.
 */
using System;

namespace CyneRex.Processes.Stack.Rollback.Models
{
	public class RollbackStats
	{
		public RollbackStats(TimeSpan totalTime)
		{
			TotalTime = totalTime;
		}

		public TimeSpan TotalTime { get; }
	}
}
