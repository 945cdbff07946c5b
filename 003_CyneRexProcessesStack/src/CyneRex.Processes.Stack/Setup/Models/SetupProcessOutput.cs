/*
 * Output of environment setup: the sandbox process output and the outbound flow output, each of
 * which may be null, plus the setup timing.
 */
using CyneRex.Processes.Org.Sandbox.Models;
using CyneRex.Processes.Stack.Out.Models;

namespace CyneRex.Processes.Stack.Setup.Models;

public class SetupProcessOutput
{
    public SetupProcessOutput(
        SandboxProcessOutput<SandboxResult>? sandboxProcessOutput,
        OutProcessOutput? outProcessOutput,
        SetupStats stats)
    {
        SandboxProcessOutput = sandboxProcessOutput;
        OutProcessOutput = outProcessOutput;
        Stats = stats;
    }

    public SandboxProcessOutput<SandboxResult>? SandboxProcessOutput { get; }
    public OutProcessOutput? OutProcessOutput { get; }
    public SetupStats Stats { get; }
}
