/*
 * Checks, for a stack and one environment context, whether the org's source tracking can be relied
 * on.
 */
using System.Threading;
using System.Threading.Tasks;

namespace CyneRex.Processes.Stack
{
    internal interface ISourceTrackingValidator
    {
        Task<SourceTrackingValidationResult> ValidateSourceTrackingAsync(
            CyneRex.Stacks.Data.Models.Stack stack,
            EnvironmentContext environmentContext,
            CancellationToken cancellationToken = default);
    }
}
