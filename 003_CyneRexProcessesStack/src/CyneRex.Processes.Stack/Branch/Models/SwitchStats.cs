/*
 * Timing of a branch switch: only its total elapsed time.
 */
using System;

namespace CyneRex.Processes.Stack.Branch.Models
{
    public class SwitchStats
    {
        public SwitchStats(TimeSpan totalTime)
        {
            TotalTime = totalTime;
        }

        public TimeSpan TotalTime { get; }
    }
}
