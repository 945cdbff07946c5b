/*
 * Splits requested metadata retrieval into batches. Each named package gets its own batch,
 * permission-set types are chunked separately, and every other item is packed into batches
 * together with the dependent items its types require. A target batch size comes from the item
 * count, the package batches already made, and the configured minimum batch count and size limits.
 * Custom objects stay with their translations, and with their layouts when profiles are requested,
 * as single groups. Groups are placed greedily, then padded so dependents stay under a utilization
 * share, and the result is checked for unbatched, oversized and duplicated items.
 */
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using CyneRex.Metadata.Archives;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Threading;

namespace CyneRex.Metadata.Services.Retrieval;

/// <summary>
/// Holds only the options snapshot and logger, so each CreateBatches call builds its batches from
/// scratch.
/// </summary>
class RetrievalBatchService
    : IRetrievalBatchService
{
    private readonly MetadataApiOptions mOptions;
    private readonly ILogger mLogger;

    public RetrievalBatchService(
        IOptions<MetadataApiOptions> metadataApiOptions,
        ILogger<RetrievalBatchService> logger)
    {
        // Options are read once here, so later option changes do not reach an existing instance.
        this.mOptions = metadataApiOptions.Value;
        this.mLogger = logger;
    }

    /// <summary>
    /// Null inputs are treated as empty. Throws when a batched permission-set type appears in a
    /// dependency mapping, when an item cannot be batched, when a batch exceeds the hard limit, or
    /// when a non-dependent item lands in more than one batch.
    /// </summary>
    public IEnumerable<RetrievalBatch> CreateBatches(
        IEnumerable<MetadataItemIdentity> unpackagedItemsToRetrieve,
        IEnumerable<string> packageNamesToRetrieve,
        CancellationToken cancellationToken = default)
    {
        // Hard per-batch limit checked on every unpackaged batch; unlike the target size it also
        // caps dependents and the utilization padding.
        const int maxBatchSize = 10000;

        unpackagedItemsToRetrieve ??= Enumerable.Empty<MetadataItemIdentity>();
        packageNamesToRetrieve ??= Enumerable.Empty<string>();

        var batches = new List<RetrievalBatch>();

        // Names are trimmed but not deduplicated or filtered, so each entry yields one package
        // batch.
        foreach (var packageName in packageNamesToRetrieve.Select(pn => pn.Trim()).ToArray())
        {
            mLogger.LogDebug($"Retrieval batch added for package '{packageName}'.");

            batches.Add(new RetrievalBatch(
                null,
                new[] { packageName },
                $"package '{packageName}'"));
        }

        // Lookup from type name to its requested items, used by GetItems and to decide which
        // dependency mappings apply.
        var itemsByType = unpackagedItemsToRetrieve
            .GroupBy(mii => mii.Type)
            .ToDictionary(
                group => group.Key,
                group => group.ToArray());

        MetadataItemIdentity[] GetItems(string type)
            => itemsByType.TryGetValue(type, out var items) ? items : Array.Empty<MetadataItemIdentity>();

        IEnumerable<MetadataItemIdentity> GetRemainingUnpackagedItems()
        {
            var addedItems = batches
                .SelectMany(b => b.UnpackagedItemsToRetrieve);

            return unpackagedItemsToRetrieve.Except(addedItems).ToArray();
        }

        // Package batches count toward the minimum batch count. Example: 1000 items, a minimum of
        // 5 batches and 1 package batch give 1000 / 4 = 250 before clamping; with 5 or more
        // package batches the divisor falls back to 1.
        var targetBatchSize = unpackagedItemsToRetrieve.Count() / Math.Max(1, mOptions.MinNumberRetrieveBatches - batches.Count);
        targetBatchSize = Math.Clamp(targetBatchSize, mOptions.MinRetrieveBatchSize, mOptions.MaxRetrieveBatchSize);

        mLogger.LogDebug($"Target retrieval batch size is {targetBatchSize}. {unpackagedItemsToRetrieve.Count()} items to be split between a minimum of {mOptions.MinNumberRetrieveBatches} batches ({batches.Count} batches already utilized). Batch size constraints are {mOptions.MinRetrieveBatchSize} (min) and {mOptions.MaxRetrieveBatchSize} (max).");

        // Permission sets and related items are batched separately, in shuffled chunks of the target batch size...
        var permissionSetBatches = GetItems("PermissionSet")
            .Concat(GetItems("PermissionSetGroup"))
            .Concat(GetItems("MutingPermissionSet"))
            .Shuffle()
            .Chunk(targetBatchSize)
            .Select(items => new RetrievalBatch(items, null, $"{items.Length} permission sets and related items"))
            .ToArray();

        mLogger.LogDebug($"{permissionSetBatches.Length} permission set batches added.");

        batches.AddRange(permissionSetBatches);

        // Captured once after the permission-set batches, this is the pool for the grouping steps;
        // it is recomputed for the final check.
        var remainingItems = GetRemainingUnpackagedItems();

        var batchedTypes = batches
            .SelectMany(b => b.UnpackagedItemsToRetrieve)
            .Select(mii => mii.Type)
            .Distinct();

        // Both mapping keys and their dependent types count, because either would need to travel
        // with the other and permission-set chunks carry no dependents.
        var typesWithDependents = mOptions.DependentTypeMappings
            .SelectMany(kvp => kvp.Value.Append(kvp.Key).ToArray())
            .Distinct();

        var batchedTypesWithDependents = batchedTypes.Where(type => typesWithDependents.Contains(type));

        if (batchedTypesWithDependents.Any())
            throw new Exception($"The types '{string.Join("', '", batchedTypesWithDependents)}' cannot be grouped with dependent types.");

        // Group 'CustomObject' items with their corresponding 'CustomObjectTranslation' items, and with their 'Layout' items when profiles are retrieved...
        IEnumerable<MetadataItemIdentity> customObjectItems = GetItems("CustomObject").Concat(GetItems("CustomObjectTranslation"));

        // Layouts join only when a Profile is also requested; otherwise each layout is batched as
        // an ordinary item.
        IEnumerable<MetadataItemIdentity> layoutItems = GetItems("Profile").Any() ? GetItems("Layout") : Enumerable.Empty<MetadataItemIdentity>();

        // The key is the object name, or the part of a translation or layout name before the first
        // '-', so Account, Account-en_US and Account-Account Layout form one group. Groups without
        // a CustomObject, or holding only CustomObject items, are dropped and their items become
        // single-item groups.
        var itemGroups = customObjectItems.Concat(layoutItems)
            .GroupBy(item => item.Type switch
            {
                "CustomObject" => item.Name,
                "CustomObjectTranslation" => item.Name.Split('-')[0],
                "Layout" => item.Name.Split('-')[0],
                _ => throw new Exception($"Unexpected type '{item.Type}."),
            })
            .Where(group => group.Any(item => item.Type == "CustomObject") && group.Any(item => item.Type != "CustomObject"))
            .Select(group => group.ToArray())
            .ToList();

        // If any orphaned translations are to be retrieved, reference these 'CustomObject' items...
        var translationItemsWithoutCustomObject = GetItems("CustomObjectTranslation")
            .Except(itemGroups.SelectMany(group => group))
            .ToArray();

        if (translationItemsWithoutCustomObject.Any())
        {
            var customObjectNames = translationItemsWithoutCustomObject.Select(mii => mii.Name.Split('-')[0]).Distinct().OrderBy(name => name);

            mLogger.LogWarning($"Retrieving CustomObjectTranslation items without their associated CustomObject items can result in incomplete metadata. Consider also retrieving the following CustomObject items: '{string.Join("', '", customObjectNames)}'.");
        }

        // Only mappings whose key type was requested are kept; each maps to every requested item
        // of its dependent types, which is added to any batch holding that key type.
        var dependentsByDependencyType = mOptions.DependentTypeMappings
            .Where(kvp => itemsByType.ContainsKey(kvp.Key))
            .ToDictionary(
                kvp => kvp.Key,
                kvp => kvp.Value.SelectMany(type => GetItems(type)).ToArray());

        IEnumerable<MetadataItemIdentity> GetDependents(string type)
            => dependentsByDependencyType.TryGetValue(type, out var dependents) ? dependents : Array.Empty<MetadataItemIdentity>();

        // Dependents of requested key types are left out here because they enter batches only
        // alongside their dependency; dependents whose key type was not requested stay as ordinary
        // single items.
        var singleItemGroups = remainingItems
            .Except(itemGroups.SelectMany(group => group))
            .Except(dependentsByDependencyType.SelectMany(kvp => kvp.Value))
            .Select(mii => new[] { mii })
            .ToArray();

        itemGroups.AddRange(singleItemGroups);

        // Pairs each group with the dependents of all its types, then orders by dependent count
        // and item count, descending, with a random tie-break so equal groups land in varying
        // batches.
        var groupsOrderedByItemCount = itemGroups
            .Select(group => (items: group, dependents: group.Select(item => item.Type).Distinct().SelectMany(GetDependents).ToArray()))
            .OrderByDescending(group => group.dependents.Length)
            .ThenByDescending(group => group.items.Length)
            .ThenBy(group => Guid.NewGuid())
            .ToImmutableList();


        // Create batches of item groups and their dependents...
        while (groupsOrderedByItemCount.Any())
        {
            // Cancellation is checked once per batch and once per fill pass.
            cancellationToken.ThrowIfCancellationRequested();


            // Each batch is seeded with the head group regardless of size, so a group larger than
            // the target still gets a batch and remaining space may start negative.
            var firstGroup = groupsOrderedByItemCount.First();
            var itemsToAddToBatch = new List<MetadataItemIdentity>(firstGroup.items);
            var dependentsToAddToBatch = new List<MetadataItemIdentity>(firstGroup.dependents);

            // True means the dependent set changed, so candidate groups need reordering before any
            // more are accepted.
            bool dependentsWereAddedSinceOrdering = dependentsToAddToBatch.Any();

            groupsOrderedByItemCount = groupsOrderedByItemCount.Remove(firstGroup);


            int calculateRemainingBatchSpace() => targetBatchSize - itemsToAddToBatch.Count - dependentsToAddToBatch.Count;

            int remainingBatchSpace = calculateRemainingBatchSpace();

            // Adds a group only if its items plus the dependents not yet in the batch fit. Once a
            // group brings new dependents, every later call returns false until the caller
            // reorders, so each pass works against the current dependent set.
            bool tryAddGroupAndDependents((MetadataItemIdentity[] items, MetadataItemIdentity[] dependents) group)
            {
                if (dependentsWereAddedSinceOrdering) return false;

                remainingBatchSpace = calculateRemainingBatchSpace();

                if (remainingBatchSpace - group.items.Length < 0) return false;

                var newDependents = group.dependents.Except(dependentsToAddToBatch).ToArray();

                if (remainingBatchSpace - group.items.Length - newDependents.Length < 0) return false;

                itemsToAddToBatch.AddRange(group.items);
                dependentsToAddToBatch.AddRange(newDependents);

                dependentsWereAddedSinceOrdering = newDependents.Any();

                return true;
            }

            // Fill the rest of the target batch size with the remaining groups that will fit...
            while (remainingBatchSpace > 0)
            {
                cancellationToken.ThrowIfCancellationRequested();


                // Groups whose items alone exceed the space are dropped from this pass's
                // candidates only; the master list keeps them for later batches.
                var remainingGroups = groupsOrderedByItemCount.RemoveRange(
                    groupsOrderedByItemCount.Where(group => group.items.Length > remainingBatchSpace));

                if (!remainingGroups.Any())
                {
                    mLogger.LogDebug($"Unable to fill retrieval batch target size of {targetBatchSize} because remaining batch space is {remainingBatchSpace}, and there are no dependency groups that will fit into the remaining batch space.");
                    break;
                }


                // Reorder after dependent groups have been added...
                if (dependentsWereAddedSinceOrdering)
                {
                    // Groups needing the fewest new dependents come first, then those sharing most
                    // dependents already in the batch, then larger groups, so batches reuse
                    // dependents already included.
                    remainingGroups = remainingGroups
                        .OrderBy(group => group.dependents.Except(dependentsToAddToBatch).Count())
                        .ThenByDescending(group => group.dependents.Intersect(dependentsToAddToBatch).Count())
                        .ThenByDescending(group => group.items.Length)
                        .ThenBy(group => Guid.NewGuid())
                        .ToImmutableList();

                    dependentsWereAddedSinceOrdering = false;
                }


                // ToArray evaluates the predicate once per group in order;
                // tryAddGroupAndDependents changes the batch lists, so this sequence must not be
                // enumerated again.
                var addedGroups = remainingGroups.Where(tryAddGroupAndDependents).ToArray();

                remainingBatchSpace = calculateRemainingBatchSpace();

                // A pass that added nothing ends the batch; otherwise the loop repeats, reordering
                // first if new dependents came in.
                if (addedGroups.Any())
                {
                    groupsOrderedByItemCount = groupsOrderedByItemCount.RemoveRange(addedGroups);
                }
                else
                {
                    mLogger.LogDebug($"Unable to fill a retrieval batch because no dependency groups can fit into the remaining batch space of {remainingBatchSpace}.");
                    break;
                }
            }


            // Try to fill space up to an approximate minimum utilization % with extra groups whose dependents are already included...
            decimal minNumberAdditionalItemsRequired = decimal.Divide(100, mOptions.MaxDependentsBatchUtilizationPercent) * dependentsToAddToBatch.Count - dependentsToAddToBatch.Count;

            // Number of ordinary items needed so dependents make up at most the configured
            // percentage. Example: 25 percent with 300 dependents gives 4 × 300 − 300 = 900.
            if (minNumberAdditionalItemsRequired > itemsToAddToBatch.Count)
            {
                // Only the shortfall is sought; with 400 items already in the batch and 900
                // needed, 500 more are required.
                minNumberAdditionalItemsRequired -= itemsToAddToBatch.Count;

                int maxNumberAdditionalItemsRequired = maxBatchSize - itemsToAddToBatch.Count - dependentsToAddToBatch.Count;

                // Only groups whose dependents are all present qualify, so padding adds no
                // dependents. The stateful filter takes groups until the shortfall is met,
                // skipping any that would pass the hard limit: with 500 needed and groups of 300
                // and 250, both are taken and the counter ends at −50.
                var groupOrderedBySize = groupsOrderedByItemCount
                    .Where(group => !group.dependents.Except(dependentsToAddToBatch).Any())
                    .OrderByDescending(group => group.dependents.Intersect(dependentsToAddToBatch).Count())
                    .ThenByDescending(group => group.items.Length)
                    .Where(group =>
                    {
                        if (minNumberAdditionalItemsRequired <= 0) return false;

                        int groupItemsLength = group.items.Length;
                        if (maxNumberAdditionalItemsRequired - groupItemsLength < 0) return false;

                        minNumberAdditionalItemsRequired -= groupItemsLength;
                        maxNumberAdditionalItemsRequired -= groupItemsLength;

                        return true;
                    })
                    .ToArray();

                itemsToAddToBatch.AddRange(groupOrderedBySize.SelectMany(group => group.items).ToArray());

                groupsOrderedByItemCount = groupsOrderedByItemCount
                    .RemoveRange(groupOrderedBySize);
            }


            // Dependents follow the ordinary items; both count toward the hard limit checked
            // below.
            var itemsToRetrieve = itemsToAddToBatch.Concat(dependentsToAddToBatch).ToArray();

            if (!itemsToRetrieve.Any())
                throw new Exception($"Unable to create retrieve batches. {remainingItems.Count()} items are yet to be batched, but none of these items could be added to a batch.");

            if (itemsToRetrieve.Length > maxBatchSize)
                throw new Exception($"Unable to create retrieve batches. A batch size of {itemsToRetrieve.Length} items was reached, but Salesforce imposes a limit of {maxBatchSize} items per batch. Items in batch: {GetItemTypeCountsText(itemsToRetrieve)}.");

            mLogger.LogDebug($"Retrieval batch added containing {itemsToRetrieve.Length} total items - {itemsToAddToBatch.Count} items ({GetItemTypeCountsText(itemsToAddToBatch)}) with {dependentsToAddToBatch.Count} dependents  ({GetItemTypeCountsText(dependentsToAddToBatch)}).");

            batches.Add(new RetrievalBatch(
                itemsToRetrieve,
                null,
                $"{itemsToRetrieve.Length} items"));
        }


        // Confirms every requested item reached some batch through packages, permission-set
        // chunks, groups or dependent placement.
        remainingItems = GetRemainingUnpackagedItems();
        if (remainingItems.Any())
            throw new Exception($"{remainingItems.Count()} items were not added to retrieval batches ({GetItemTypeCountsText(remainingItems)}).");


        // Dependent types may repeat, since each batch holding a key type carries its own copy of
        // that type's dependents; every other item must appear once.
        var typesThatCanBeDuplicated = mOptions.DependentTypeMappings.Values.SelectMany(value => value).Distinct();

        var duplicateItems = batches
            .SelectMany(batch => batch.UnpackagedItemsToRetrieve)
            .Where(item => !typesThatCanBeDuplicated.Contains(item.Type))
            .GroupBy(item => item)
            .Where(group => group.Count() > 1)
            .Select(group => group.Key)
            .ToArray();

        if (duplicateItems.Any())
            throw new Exception($"{duplicateItems.Length} items were incorrectly duplicated ({GetItemTypeCountsText(duplicateItems)}).");


        return batches;
    }

    /// <summary>
    /// Renders per-type counts for messages, e.g. "3x CustomObject, 2x Layout".
    /// </summary>
    private static string GetItemTypeCountsText(IEnumerable<MetadataItemIdentity> items)
        => string.Join(", ", from item in items
                             group item by item.Type into itemGroup
                             select $"{itemGroup.Count()}x {itemGroup.Key}");
}
