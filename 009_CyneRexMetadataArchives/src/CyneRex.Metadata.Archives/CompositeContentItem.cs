/*
 * Wraps one XElement as a content item. Its bytes come from serializing the element, and
 * modification is decided by a deep structural XML comparison.
 */
using CyneRex.Core.ExtensionMethods;
using CyneRex.Metadata.Archives.Diff;
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace CyneRex.Metadata.Archives
{
	public class CompositeContentItem : ContentItem
	{
		// Properties.

		internal XElement? Xml { get; }

		// Methods.

		public override Task<bool> GetHasContentAsync() =>
			Task.FromResult(Xml is not null);

		public override async Task<Stream> OpenContentReadAsync()
		{
			if (Xml is null)
				throw new NotSupportedException("This composite content item contains no current content.");
			var bytes = await ReadContentAsync().ConfigureAwait(false);
			return new MemoryStream(bytes.ToArray());
		}

		public override Task<ReadOnlyMemory<byte>> ReadContentAsync()
		{
			if (Xml is null)
				throw new NotSupportedException("This composite content item contains no current content.");
			return Task.FromResult(Xml.AsBytes());
		}

		/// <summary>
		/// previous must also be a CompositeContentItem, or the cast throws.
		/// </summary>
		public override Task<bool> GetIsModifiedSinceAsync(ContentItem previous) =>
			Task.FromResult(!XNode.DeepEquals(Xml, ((CompositeContentItem)previous).Xml));

		/// <summary>
		/// Matches the 'Content' name that CompositeComponent gives the item holding its content
		/// elements.
		/// </summary>
		internal const string ContentElementsItemName = "Content";

		public CompositeContentItem(string name, XElement xml)
		: base(name, true) =>
			Xml = xml;
	}
}
