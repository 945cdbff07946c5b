/*
 * Pairs each source component with its target counterpart so later code can compare the two sides.
 * Components present on both sides are matched directly. A composite component on only one side
 * that the filter rejects gets a counterpart cloned into a temp directory for the other side.
 * CreateAsync builds the clones and the list, and the collection keeps the two temp storages so
 * that DisposeAsync can release them.
 */
using CyneRex.Core.FileStorage;
using CyneRex.Core.FileStorage.Disk;
using CyneRex.Core.TempStorage;
using System.Collections.ObjectModel;
using System.Linq.Expressions;
using System.Reactive.Concurrency;
using System.Reactive.Linq;

namespace CyneRex.Metadata.Archives;

/// <summary>
/// Each element is a source/target pair plus a projection flag telling which side, if any, was
/// cloned rather than found.
/// </summary>
internal class ComponentPairCollection : ReadOnlyCollection<(Component sourceComponent, Component targetComponent, ComponentPairCollection.ComponentProjection projection)>, IAsyncDisposable
{
    /// <summary>
    /// None means both components were found. Source and Target name the side that is a clone.
    /// </summary>
    public enum ComponentProjection
    {
        None,
        Source,
        Target
    }

    /// <summary>
    /// These temp storages hold the cloned counterparts, and this collection owns them until
    /// DisposeAsync.
    /// </summary>
    private readonly ITempStorage mSourceCounterpartTempStorage;
    private readonly ITempStorage mTargetCounterpartTempStorage;

    public static async Task<ComponentPairCollection> CreateAsync(
        ITempStorageFactory tempStorageFactory,
        IDiskFileStorageFactory diskFileStorageFactory,
        IEnumerable<Component> sourceComponents,
        IEnumerable<Component> targetComponents,
        Package sourcePackage,
        Package targetPackage,
        ComponentPredicate componentFilter,
        CancellationToken cancellationToken = default)
    {
        // Each side gets its own temp storage, so source and target clones never share a
        // directory.
        var sourceCounterpartTempStorage = tempStorageFactory.CreateTempStorage();
        var targetCounterpartTempStorage = tempStorageFactory.CreateTempStorage();

        var sourceCounterpartStorage = diskFileStorageFactory.CreateStorageInstance(sourceCounterpartTempStorage.DirectoryPath);
        var targetCounterpartStorage = diskFileStorageFactory.CreateStorageInstance(targetCounterpartTempStorage.DirectoryPath);

        // Except compares components by their own equality. Only composite components rejected by
        // componentFilter get a counterpart. Added components that pass the filter appear nowhere
        // in the result.
        var addedExcludedCompositeComponentPairs_do = sourceComponents.Except(targetComponents)
            .Where(addedComponent => addedComponent is CompositeComponent && !componentFilter(addedComponent.Package.Name, addedComponent.Type, addedComponent.Name))
            .ToObservable(TaskPoolScheduler.Default)
            .SelectParallelAsync(async sourceComponent =>
            {
                var targetComponent = await sourceComponent.CloneIntoAsync(targetCounterpartStorage, targetPackage.DirectoryPath)
                    .ConfigureAwait(false);

                // The predicate always returns false, so ApplyAsync gets no name for which it
                // returns true.
                await targetComponent.ApplyAsync(targetPackage, sourceComponent, (namespacePrefix, type, name) => false).ConfigureAwait(false);

                return (sourceComponent, targetComponent, ComponentProjection.Target);
            }, TaskPoolScheduler.Default)
            .ToArrayAsync(cancellationToken)
            .ConfigureAwait(false);

        // The added pass is awaited here before the deleted pass is built, so the two clone passes
        // do not overlap.
        var addedExcludedCompositeComponentPairs = await addedExcludedCompositeComponentPairs_do;

        var deletedExcludedCompositeComponentPairs = await targetComponents.Except(sourceComponents)
            .Where(deletedComponent => deletedComponent is CompositeComponent && !componentFilter(deletedComponent.Package.Name, deletedComponent.Type, deletedComponent.Name))
            .ToObservable(TaskPoolScheduler.Default)
            .SelectParallelAsync(async targetComponent =>
            {
                var sourceComponent = await targetComponent.CloneIntoAsync(sourceCounterpartStorage, sourcePackage.DirectoryPath)
                    .ConfigureAwait(false);

                await sourceComponent.ApplyAsync(sourcePackage, targetComponent, (namespacePrefix, type, name) => false).ConfigureAwait(false);

                return (sourceComponent, targetComponent, ComponentProjection.Source);
            }, TaskPoolScheduler.Default)
            .ToArrayAsync(cancellationToken)
            .ConfigureAwait(false);

        // Join keys on the component itself, so pairs are matched by the same equality Except
        // used. Direct matches come first, then added clones, then deleted clones.
        var componentPairs = (sourceComponents.Join(targetComponents, sourceComponent => sourceComponent, targetComponent => targetComponent,
                (sourceComponent, targetComponent) => (sourceComponent, targetComponent, ComponentProjection.None))
            .Concat(addedExcludedCompositeComponentPairs)
            .Concat(deletedExcludedCompositeComponentPairs))
            .ToList();

        return new ComponentPairCollection(componentPairs, sourceCounterpartTempStorage, targetCounterpartTempStorage);
    }

    private ComponentPairCollection(IList<(Component, Component, ComponentProjection)> componentPairs,
        ITempStorage sourceCounterpartTempStorage, ITempStorage targetCounterpartTempStorage)
        : base(componentPairs)
    {
        mSourceCounterpartTempStorage = sourceCounterpartTempStorage;
        mTargetCounterpartTempStorage = targetCounterpartTempStorage;
    }

    public async ValueTask DisposeAsync()
    {
        // Both temp storages are disposed in parallel on the thread pool. Cloned components in
        // this collection should not be used after this completes.
        await Task.WhenAll(Task.Run(mSourceCounterpartTempStorage.Dispose),
            Task.Run(mTargetCounterpartTempStorage.Dispose)).ConfigureAwait(false);
    }
}
