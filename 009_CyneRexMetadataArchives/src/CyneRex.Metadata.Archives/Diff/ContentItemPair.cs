/*
 * Pairs a current content item with its previous counterpart so that change checks and reads of
 * the earlier content go through one object. The constructor rejects nulls and any pair whose
 * items differ in runtime type or in name, compared ordinally so case matters; that is why Name
 * can come from the current item alone. The modification check hands the previous item to the
 * current item's own comparison, and the other methods forward straight to the previous item.
 */
namespace CyneRex.Metadata.Archives.Diff;

public class ContentItemPair
{
    internal ContentItemPair(
        ContentItem item,
        ContentItem previousItem)
    {
        Item = item ?? throw new ArgumentNullException(nameof(item));
        PreviousItem = previousItem ?? throw new ArgumentNullException(nameof(previousItem));
        if (Item.GetType() != PreviousItem.GetType())
        {
            throw new ArgumentException(
                $"Previous item is of a different type ({PreviousItem.GetType().FullName}) than this one ({Item.GetType().FullName}).",
                nameof(previousItem));
        }
        if (!item.Name.Equals(PreviousItem.Name, StringComparison.Ordinal))
        {
            throw new ArgumentException(
                $"Previous item has a different name ({PreviousItem.Name}) than this one ({Item.Name}).",
                nameof(previousItem));
        }
    }

    public ContentItem Item { get; }

    public ContentItem PreviousItem { get; }

    public string Name => Item.Name;

    public Task<bool> GetIsModifiedAsync() => Item.GetIsModifiedSinceAsync(PreviousItem);

    public Task<bool> GetHasPreviousContentAsync() => PreviousItem.GetHasContentAsync();

    public Task<Stream> OpenPreviousContentReadAsync() => PreviousItem.OpenContentReadAsync();

    public Task<ReadOnlyMemory<byte>> ReadPreviousContentAsync() => PreviousItem.ReadContentAsync();
}
