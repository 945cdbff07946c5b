/*
 * Checks a MetadataApiOptions instance against fixed rules in a set order and reports only the
 * first rule it breaks, or success when all pass. The options name is ignored, so the same rules
 * apply to every named instance.
 */
using Microsoft.Extensions.Options;

namespace CyneRex.Metadata
{
    internal class MetadataApiOptionsValidator : IValidateOptions<MetadataApiOptions>
    {
        public ValidateOptionsResult Validate(string name, MetadataApiOptions options)
        {
            if (options.MaxNumberConcurrentListCalls < 1)
            {
                return ValidateOptionsResult.Fail($"MaxNumberConcurrentListCalls must be greater than or equal to 1.");
            }
            if (options.MaxNumberConcurrentRetrieveOperations < 1)
            {
                return ValidateOptionsResult.Fail($"MaxNumberConcurrentRetrieveOperations must be greater than or equal to 1.");
            }
            // The upper bound is 10000, and a value of 0 or 10001 fails here before the minimum is
            // compared with it.
            if (options.MaxRetrieveBatchSize < 1 || options.MaxRetrieveBatchSize > 10000)
            {
                return ValidateOptionsResult.Fail($"{nameof(options.MaxRetrieveBatchSize)} must be between 1 and {10000}.");
            }
            // Equal values pass, so a fixed batch size such as 500 and 500 is accepted.
            if (options.MinRetrieveBatchSize > options.MaxRetrieveBatchSize)
            {
                return ValidateOptionsResult.Fail($"{nameof(options.MinRetrieveBatchSize)} must be smaller than or equal to {options.MaxRetrieveBatchSize}.");
            }
            if (options.MaxDependentsBatchUtilizationPercent < 5 || options.MaxDependentsBatchUtilizationPercent > 95)
            {
                return ValidateOptionsResult.Fail($"MaxDependentsBatchUtilizationPercent must be between 5 and 95.");
            }
            // Zero is accepted here, unlike the two concurrency limits, which need at least 1.
            if (options.MinNumberRetrieveBatches < 0)
            {
                return ValidateOptionsResult.Fail($"MinNumberRetrieveBatches must be greater than or equal to 0.");
            }
            return ValidateOptionsResult.Success;
        }
    }
}
