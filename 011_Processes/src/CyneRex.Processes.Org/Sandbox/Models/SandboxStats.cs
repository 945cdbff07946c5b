/*
 * Holds a total duration as immutable stats; Zero is a shared instance with TimeSpan.Zero for
 * reuse.
 */
using System;

namespace CyneRex.Processes.Org.Sandbox.Models
{
    public class SandboxStats
    {
        public static readonly SandboxStats Zero = new SandboxStats(TimeSpan.Zero);

        public SandboxStats(TimeSpan totalTime)
        {
            TotalTime = totalTime;
        }

        public TimeSpan TotalTime { get; }
    }
}
