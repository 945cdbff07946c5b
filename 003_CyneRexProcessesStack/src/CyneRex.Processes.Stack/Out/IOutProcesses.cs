/*
 * Two ways to flow an environment out, both returning OutProcessOutput: one by environment name
 * and local repository path, the other with an already loaded Stack and EnvironmentContext.
 */
using CyneRex.Metadata.Client.Models;
using CyneRex.Processes.Stack.Out.Models;

namespace CyneRex.Processes.Stack.Out;

public interface IOutProcesses
{
   Task<OutProcessOutput> FlowEnvironmentOutAsync(
      string environmentName
      , string localRepositoryDirectoryPath
      , TimeSpan environmentLeaseTimeout
      , OutDiffMode diffMode
      , bool checkOnly
      , bool allOrNothing
      , OutClobberStrategy clobberStrategy
      , TestLevel? testLevel
      , IEnumerable<string> testClassesToRun
      , string deltaDirectoryPath
      , string snapshotTitle
      , CancellationToken cancellationToken = default
      );

   /// <summary>
   /// Takes the directory of an existing diff target instead of a repository path; the remaining
   /// settings match the first overload.
   /// </summary>
   Task<OutProcessOutput> FlowEnvironmentOutAsync(
      CyneRex.Stacks.Data.Models.Stack stack
      , EnvironmentContext environmentContext
      , string existingDiffTargetDirectoryPath
      , OutDiffMode diffMode
      , bool checkOnly
      , bool allOrNothing
      , OutClobberStrategy clobberStrategy
      , TestLevel? testLevel
      , IEnumerable<string> testClassesToRun
      , string deltaDirectoryPath
      , string snapshotTitle
      , CancellationToken cancellationToken = default
      );
}
