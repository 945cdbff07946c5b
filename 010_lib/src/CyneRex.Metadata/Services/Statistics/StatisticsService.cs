/*
 * Counts an archive's components by metadata type. Packages are read in parallel on the task pool,
 * and each package's components are collected and counted. Composite components are then expanded
 * into nested components, which are gathered as well. When the pipeline completes, both
 * collections are grouped by type description and returned with processing counters and the
 * elapsed time.
 */
using System.Collections.Immutable;
using System.Diagnostics;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using MoreLinq;
using CyneRex.Metadata.Archives;
using CyneRex.Metadata.Describe;
using CyneRex.Metadata.Retrieval;
using CyneRex.ProgressEx;

namespace CyneRex.Metadata.Services.Statistics
{
    public class StatisticsService : IStatisticsService
    {
        private readonly IProgressScopeProvider mProgressScopeProvider;

        public StatisticsService(IProgressScopeProvider progressScopeProvider)
        {
            mProgressScopeProvider = progressScopeProvider;
        }

        public async Task<(StatisticsResult Result, StatisticsStats Stats)> GetArchiveStatisticsAsync(
            Archive archive,
            MetadataDescription metadataDescription,
            CancellationToken cancellationToken = default)
        {
            var sw = new Stopwatch();
            sw.Start();

            using var progressScope = mProgressScopeProvider
                .CreateScope("Generate metadata statistics", cancellationToken: cancellationToken);

            // These four are shared by parallel callbacks, so they are changed only through
            // Interlocked and ImmutableInterlocked, never by plain assignment.
            int numberPackagesProcessed = 0;
            int numberComponentsProcessed = 0;
            ImmutableArray<Component> allComponents = ImmutableArray.Create<Component>();
            ImmutableArray<NestedComponent> allNestedComponents = ImmutableArray.Create<NestedComponent>();

            progressScope.UpdateProgress("analyzing");
            var packages = await archive.GetPackagesAsync().ConfigureAwait(false);
            // Taken before processing starts, so it is the archive's package count;
            // numberPackagesProcessed instead counts package callbacks that actually began.
            int numberPackages = packages.Count();
            await packages.ToObservable(TaskPoolScheduler.Default)
                .SelectManyParallelAsync(async package =>
                    {
                        Interlocked.Increment(ref numberPackagesProcessed);

                        var components = await package.GetComponentsAsync().ConfigureAwait(false);
                        int count = components.Count();

                        // Under contention ImmutableInterlocked.Update may run the lambda more
                        // than once until its compare-exchange succeeds, so the lambda only builds
                        // a new array from the current one and has no side effects.
                        ImmutableInterlocked.Update(ref allComponents, currentComponents =>
                            currentComponents.AddRange(components));

                        Interlocked.Add(ref numberComponentsProcessed, count);

                        // Every component is passed on, and the next stage keeps only the
                        // CompositeComponent ones; numberComponentsProcessed still counts the
                        // rest.
                        return components.ToObservable(TaskPoolScheduler.Default);
                    },
                    TaskPoolScheduler.Default)
                .OfType<CompositeComponent>()
                .SelectManyParallelAsync(async compositeComponent =>
                {
                    // Only the nested components are used; the second tuple element is discarded.
                    var (components, _) = await compositeComponent.GetNestedComponentsAsync().ConfigureAwait(false);
                    return components.ToObservable(TaskPoolScheduler.Default);
                }, TaskPoolScheduler.Default)
                .ForEachAsync(nestedComponent =>
                {
                    // The cancellation token is given only to this final ForEachAsync, which
                    // drives the whole pipeline to completion.
                    ImmutableInterlocked.Update(ref allNestedComponents, currentNestedComponents =>
                        currentNestedComponents.Add(nestedComponent));
                }, cancellationToken).ConfigureAwait(false);

            // For example, components typed A, A and B give {A: 2, B: 1}.
            var componentsPerType = allComponents.CountBy(x => x.TypeDescription).ToDictionary();
            var nestedComponentsPerType = allNestedComponents.CountBy(x => x.TypeDescription).ToDictionary();

            sw.Stop();
            return (
                new StatisticsResult(numberPackages, componentsPerType, nestedComponentsPerType),
                new StatisticsStats(numberPackagesProcessed, numberComponentsProcessed, sw.Elapsed)
                );
        }
    }
}
