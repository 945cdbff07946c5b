/*
 * Holds one immutable set of deploy settings: six boolean flags, an optional test level and a list
 * of test class names, all fixed when the object is built.
 */
using System.Collections.Immutable;
using TestLevel = CyneRex.Metadata.Client.Models.TestLevel;

namespace CyneRex.Metadata.Client
{
    public class DeployOptions
    {
        public DeployOptions(
            bool allowMissingFiles,
            bool autoUpdatePackage,
            bool checkOnly,
            bool ignoreWarnings,
            bool purgeOnDelete,
            bool rollbackOnError,
            IEnumerable<string>? testClassesToRun,
            TestLevel? testLevel)
        {
            AllowMissingFiles = allowMissingFiles;
            AutoUpdatePackage = autoUpdatePackage;
            CheckOnly = checkOnly;
            IgnoreWarnings = ignoreWarnings;
            PurgeOnDelete = purgeOnDelete;
            RollbackOnError = rollbackOnError;
            // A null test-class list becomes an empty array, so TestClassesToRun is never null. A
            // non-null sequence is copied into an immutable array, so later changes to the
            // caller's collection do not show here.
            TestClassesToRun = testClassesToRun?.ToImmutableArray() ?? ImmutableArray<string>.Empty;
            TestLevel = testLevel;
        }

        public bool AllowMissingFiles { get; }
        public bool AutoUpdatePackage { get; }
        public bool CheckOnly { get; }
        public bool IgnoreWarnings { get; }
        public bool PurgeOnDelete { get; }
        public bool RollbackOnError { get; }
        public IReadOnlyList<string> TestClassesToRun { get; }
        public TestLevel? TestLevel { get; }
    }
}
