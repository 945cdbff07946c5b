/*
 * Read-only pairing of a diff result with its statistics, both fixed once at construction.
 */
using CyneRex.Metadata.Archives.Diff;

namespace CyneRex.Processes.Org.Diff.Models;

public class DiffProcessOutput
{
    public DiffProcessOutput(DiffResult result, DiffStats stats)
    {
        Result = result;
        Stats = stats;
    }

    public DiffResult Result { get; }
    public DiffStats Stats { get; }
}
