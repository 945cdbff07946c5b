/*
 * Treats one XML metadata file as a composite. Decompose splits the root's children into nested
 * components and content elements: a nested component is an element whose name matches a nested
 * type in the type description and which is named by a single key child, and every other element
 * is content. ApplyAsync, MergeNestedComponentsFromAsync, PruneAsync and GetContentItemsAsync each
 * load the document, decompose it, then read or edit those two groups under a component filter.
 * The ones that edit it save it again. Normalization sorts the root's children by sort key and,
 * when a nested type has an ordering spec, also normalizes each nested component. The constructor
 * rejects types without nested types and precomputes that normalization flag.
 */
using Microsoft.Extensions.Logging;
using CyneRex.Core.FileStorage;
using CyneRex.Metadata.Archives.Apply;
using CyneRex.Metadata.Archives.Diff;
using CyneRex.Metadata.Archives.Normalization;
using CyneRex.Metadata.Archives.Pruning;
using CyneRex.Metadata.Describe;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace CyneRex.Metadata.Archives
{
	public class CompositeComponent : XmlComponent
	{
		// Properties.

		public bool IsStandardObject => Type == "CustomObject" && Suffix is null;

		// Methods.

		public override Task<Component> CloneIntoAsync(IFileStorage storage, string packageDirectoryPath)
		{
			try
			{
				// Only builds a new component object for the path derived from the target package
				// directory; nothing here reads or writes file content.
				return Task.FromResult<Component>(new CompositeComponent(Package, storage, LoggerFactory, MetadataItemNameParser, TypeDescription, Name, BuildFilePath(packageDirectoryPath)));
			}
			catch (Exception exception)
				{ throw new Exception($"Error while cloning {Type} '{Name}' at path '{FilePath}' into package at path '{packageDirectoryPath}'.", exception); }
		}

		public override async Task<(bool WasCopied, ApplyCounts Counts)> ApplyAsync
		(
			Package package,
			Component other,
			ComponentPredicate componentFilter
		)
		{
			// Called before the try block, so a failure here is not wrapped in the apply error
			// message.
			VerifyIsSameAs(other);
			try
			{
				var otherComposite = (CompositeComponent)other;
				var otherDoc = await otherComposite.LoadDocumentAsync().ConfigureAwait(false);
				var (otherNestedComponents, otherContentElements) = Decompose(LoggerFactory, MetadataItemNameParser, TypeDescription, Name, otherDoc);
				// If this component's file does not exist yet, the method starts from an empty
				// root with the same name as the other document's root.
				var doc = await GetExistsInAsync(Storage).ConfigureAwait(false)
					? await LoadDocumentAsync().ConfigureAwait(false)
					: new XDocument(new XElement(otherDoc.Root!.Name));
				var (nestedComponents, contentElements) = Decompose(LoggerFactory, MetadataItemNameParser, TypeDescription, Name, doc);
				var selfWasCopied = false;
				// Content elements are all-or-nothing. When the component itself passes the
				// filter, every local content element is removed and all of the other's are
				// appended to the root. Otherwise local content is left untouched.
				if (componentFilter(package.Name, Type, Name))
				{
					foreach (var element in contentElements)
						element.Remove();
					foreach (var element in otherContentElements)
						doc.Root!.Add(element);
					selfWasCopied = true;
				}
				// Join pairs nested components present on both sides by (Type, Name). Each
				// filtered pair has its local element replaced in place by the other's XML, so it
				// keeps its position.
				var nestedComponentsToApply = nestedComponents
					.Where(nestedComponent => componentFilter(package.Name, nestedComponent.Type, nestedComponent.Name))
					.Join(otherNestedComponents, nestedComponent => (nestedComponent.Type, nestedComponent.Name),
						nestedComponent => (nestedComponent.Type, nestedComponent.Name),
						(nestedComponent, otherNestedComponent) => (NestedComponent: nestedComponent, OtherNestedComponent: otherNestedComponent))
					.ToArray();
				foreach (var (nestedComponent, otherNestedComponent) in nestedComponentsToApply)
				{
					nestedComponent.Xml.ReplaceWith(otherNestedComponent.Xml);
				}
				// Except and Union, unlike the Join, rely on NestedComponent's own equality.
				// Additions are appended at the end of the root.
				var nestedComponentsToAdd = otherNestedComponents.Except(nestedComponents)
					.Where(nestedComponent => componentFilter!(package.Name, nestedComponent.Type, nestedComponent.Name))
					.ToArray();
				foreach (var nestedComponent in nestedComponentsToAdd)
				{
					doc.Root!.Add(nestedComponent.Xml);
				}
				// All candidate lists are materialized with ToArray before their loops, so
				// removing elements does not disturb enumeration.
				var nestedComponentsToDelete = nestedComponents.Except(otherNestedComponents)
					.Where(nestedComponent => componentFilter(package.Name, nestedComponent.Type, nestedComponent.Name))
					.ToArray();
				foreach (var nestedComponent in nestedComponentsToDelete)
				{
					nestedComponent.Xml.Remove();
				}
				await SaveDocumentAsync(doc).ConfigureAwait(false);
				// Counts the distinct nested components on either side that the filter excluded.
				// For example, two excluded local-only items plus one excluded item that compares
				// equal on both sides give 3.
				var numComponentsAppliedButNotCopied = nestedComponents.Union(otherNestedComponents)
					.Where(nestedComponent => !componentFilter(package.Name, nestedComponent.Type, nestedComponent.Name))
					.Count();
				return (selfWasCopied, new ApplyCounts(nestedComponentsToAdd.Length, nestedComponentsToApply.Length,
					nestedComponentsToDelete.Length, numComponentsAppliedButNotCopied));
			}
			catch (Exception exception)
				{ throw new Exception($"Error while applying other {other.Type} onto {Type} '{Name}' at path '{FilePath}'.", exception); }
		}

		public override async Task<IEnumerable<ContentItem>> GetContentItemsAsync(Package package, ComponentPredicate componentFilter)
		{
			var doc = await LoadDocumentAsync().ConfigureAwait(false);
			var (nestedComponents, contentElements) = Decompose(LoggerFactory, MetadataItemNameParser, TypeDescription, Name, doc);
			// Each nested component that passes the filter becomes an item named Type/Name. For
			// example, type 'T' with name 'Parent.Child' gives 'T/Parent.Child'.
			var items = nestedComponents.Where(x => componentFilter(package.Name, x.Type, x.Name))
				.Select(x => new NestedComponentContentItem(x.Type + "/" + x.Name, x.Xml, x))
				.Cast<CompositeContentItem>().Distinct().ToList();
			// Content elements are gathered under a new element with the root's name and inserted
			// first as the 'Content' item. This happens only when there are some and the component
			// itself passes the filter.
			if (contentElements.Any() && componentFilter(package.Name, Type, Name)) {
				var xml = new XElement(doc.Root!.Name, contentElements);
				items.Insert(0, new CompositeContentItem("Content", xml));
			}
			return items;
		}

		public override bool AlwaysSingleContentItem => false;

		/// <summary>
		/// A standard object (CustomObject with no Suffix) is never deployable as an add or a
		/// delete, whatever the base allows.
		/// </summary>
		public override bool CanDeployAdd => !IsStandardObject && base.CanDeployAdd;

		public override bool CanDeployDelete => !IsStandardObject && base.CanDeployDelete;

		public async Task<(IEnumerable<NestedComponent> NestedComponents, IEnumerable<XElement> ContentElements)> GetNestedComponentsAsync()
		{
			try
			{
				var doc = await LoadDocumentAsync().ConfigureAwait(false);
				return Decompose(LoggerFactory, MetadataItemNameParser, TypeDescription, Name, doc);
			}
			catch (Exception exception)
				{ throw new Exception($"Error while getting nested components in {Type} '{Name}' at path '{FilePath}'.", exception); }
		}

		/// <summary>
		/// Additive only: nested components from the other file that equal no local one are
		/// appended. Existing nested components and content elements stay unchanged, and the file
		/// is saved even if nothing was added.
		/// </summary>
		public async Task MergeNestedComponentsFromAsync(CompositeComponent other)
		{
			VerifyIsSameAs(other);
			try
			{
				var doc = await LoadDocumentAsync().ConfigureAwait(false);
				var (nestedComponents, _) = Decompose(LoggerFactory, MetadataItemNameParser, TypeDescription, Name, doc);
				var (otherNestedComponents, _) = await other.GetNestedComponentsAsync().ConfigureAwait(false);
				foreach (var otherNestedComponent in otherNestedComponents.Except(nestedComponents))
					doc.Root!.Add(otherNestedComponent.Xml);
				await SaveDocumentAsync(doc).ConfigureAwait(false);
			}
			catch (Exception exception)
				{ throw new Exception($"Error while merging nested components from other {other.Type} into {Type} '{Name}' at path '{FilePath}'.", exception); }
		}

		public override async Task<PruningCounts> PruneAsync(Package package, ComponentPredicate deleteFilter)
		{
			try
			{
				var doc = await LoadDocumentAsync().ConfigureAwait(false);
				var (nestedComponentList, contentElements) = Decompose(LoggerFactory, MetadataItemNameParser, TypeDescription, Name, doc);
				var nestedComponents = nestedComponentList.ToList();
				var documentChanged = false;
				var numberComponentsDeleted = 0;
				var numberNestedComponentsDeleted = 0;
				// Iterates a snapshot so the list can shrink inside the loop. Afterwards the list
				// holds only the survivors, which decides below whether the whole file is deleted.
				foreach (var nestedComponent in nestedComponents.ToArray()) {
					if (deleteFilter(package.Name, nestedComponent.Type, nestedComponent.Name)) {
						nestedComponent.Xml.Remove();
						nestedComponents.Remove(nestedComponent);
						Logger.LogDebug($"Deleted the {nestedComponent.Type} '{nestedComponent.Name}'.");
						numberNestedComponentsDeleted++;
						documentChanged = true;
					}
				}
				// The else binds to the inner if. Example: with 3 nested components, 2 deleted
				// above and the component matching, 1 remains, so only the content elements are
				// removed. With 0 remaining, the whole file is deleted instead.
				if (deleteFilter(package.Name, Type, Name))
					if (!nestedComponents.Any()) {
						await DeleteAsync().ConfigureAwait(false);
						Logger.LogDebug($"Deleted the {Type} '{Name}' because it has no nested components.");
						numberComponentsDeleted++;
						// Cleared so the save below does not write the file that was just deleted.
						documentChanged = false;
					}
					else {
						foreach (var element in contentElements.ToArray()) {
							element.Remove();
							documentChanged = true;
						}
						Logger.LogDebug($"Deleted only the content elements of {Type} '{Name}' because it has one or more nested components.");
					}
				if (documentChanged)
					await SaveDocumentAsync(doc).ConfigureAwait(false);
				return new PruningCounts(1, numberComponentsDeleted, numberNestedComponentsDeleted);
			}
			catch (Exception exception)
				{ throw new Exception($"Error while pruning {Type} '{Name}'.", exception); }
		}

		// Overridden methods.

		protected override bool ShouldNormalize(Package package, ComponentPredicate componentFilter) =>
			base.ShouldNormalize(package, componentFilter) || mShouldNormalizeNestedComponents;

		protected override void ApplyXmlNormalizations(XDocument doc, Package package, ComponentPredicate componentFilter)
		{
			// Component-level normalization and root ordering run only when the component passes
			// the filter. Nested normalization runs whenever the flag is set, and each nested
			// component receives the filter itself.
			if (componentFilter(package.Name, Type, Name))
			{
				base.ApplyXmlNormalizations(doc, package, componentFilter);
				NormalizeNestedComponentOrdering(doc.Root!, TypeDescription);
			}
			if (mShouldNormalizeNestedComponents)
			{
				var (nestedComponents, _) = Decompose(LoggerFactory, MetadataItemNameParser, TypeDescription, Name, doc);
				Logger.LogDebug($"Normalizing nested components in {Type} '{Name}'.");
				foreach (var nestedComponent in nestedComponents)
					nestedComponent.Normalize(package, componentFilter);
			}
		}

		// Helper methods.

		private static void NormalizeNestedComponentOrdering(XElement rootElement, MetadataTypeDescription typeDescription)
		{
			var classificationByElementName =
				typeDescription.NestedTypes.ToImmutableDictionary(x => x.ElementName, x => x.KeyChildElementName);
			// Passes the nested type's key child element name to
			// NormalizationHelper.GetElementSortKey for nested elements, and an empty list for
			// content elements.
			string ElementSortKey(XElement element)
			{
				var classifyAs = new List<string>();
				if (classificationByElementName.TryGetValue(element.Name.LocalName, out var keyChildElementName))
					classifyAs.Add(keyChildElementName);
				return NormalizationHelper.GetElementSortKey(element, classifyAs);
			}
			// ToArray fixes the sorted order before the tree changes; removing and re-adding each
			// element in that order leaves the root's children sorted. OrderBy is stable, so equal
			// keys keep their relative order.
			var elements = rootElement.Elements().OrderBy(ElementSortKey, StringComparer.InvariantCulture).ToArray();
			foreach (var element in elements)
			{
				element.Remove();
				rootElement.Add(element);
			}
		}

		// Other methods.

		public static (IEnumerable<NestedComponent> NestedComponents, IEnumerable<XElement> ContentElements) Decompose
		(
			ILoggerFactory loggerFactory,
			IMetadataItemNameParser metadataItemNameParser,
			MetadataTypeDescription componentTypeDescription,
			string componentName,
			XDocument doc
		)
		{
			try
			{
				// ToDictionary throws if two nested types share an element name.
				var nestedElementNameTypes = componentTypeDescription.NestedTypes.ToDictionary(x => x.ElementName);
				var nestedComponents = doc.Root!.Elements().Where(element => nestedElementNameTypes.ContainsKey(element.Name.LocalName))
					.Select(element =>
					{
						var logger = loggerFactory.CreateLogger<NestedComponent>();
						var nestedTypeDescription = nestedElementNameTypes[element.Name.LocalName];
						// Each nested element must have exactly one key child. Zero or several
						// throw, and the error is wrapped below with the component's type and
						// name.
						var keyChildElements = element.Elements().Where(childElement => childElement.Name.LocalName == nestedTypeDescription.KeyChildElementName).ToArray();
						if (keyChildElements.Length > 1)
							throw new Exception($"Nested {nestedTypeDescription.Name} (element named '{nestedTypeDescription.ElementName}') contains multiple key child elements '{nestedTypeDescription.KeyChildElementName}': [{string.Join(", ", keyChildElements.Select(x => x.Value))}]");
						if (!keyChildElements.Any())
							throw new Exception($"Nested {nestedTypeDescription.Name} (element named '{nestedTypeDescription.ElementName}') is missing its expected key child element '{nestedTypeDescription.KeyChildElementName}'.");
						var nestedNameIdentifier = keyChildElements.Single().Value;
						// Example: component 'Parent' with key value 'Child' gives 'Parent.Child'.
						var prefixedNestedName = nestedTypeDescription.Name == "CustomLabel"
							? nestedNameIdentifier // CustomLabels are an edge case; name is already fully qualified
							: componentName + "." + nestedNameIdentifier;
						return new NestedComponent(logger, metadataItemNameParser, nestedTypeDescription, prefixedNestedName, element);
					}).Distinct().ToArray();
				// Every root child whose name matches no nested type counts as content, including
				// unrecognised elements.
				var contentElements = doc.Root!.Elements().Where(element => !nestedElementNameTypes.ContainsKey(element.Name.LocalName)).ToArray();
				return (nestedComponents, contentElements);
			}
			catch (Exception exception)
				{ throw new Exception($"Error while parsing nested components in {componentTypeDescription.Name} '{componentName}'.", exception); }
		}

		// Constructors.

		internal CompositeComponent(Package package, IFileStorage storage, ILoggerFactory loggerFactory, IMetadataItemNameParser metadataItemNameParser,
			MetadataTypeDescription typeDescription, string name, string filePath)
		: base(package, storage, loggerFactory, metadataItemNameParser, typeDescription, name, filePath)
		{
			if (!TypeDescription.HasNestedTypes)
				throw new ArgumentException("Components of type " + typeDescription.Name + " do not have nested components.", nameof(typeDescription));

			// True when any nested type name appears among the component types of
			// NestedComponent.ElementOrderingSpecs.
			mShouldNormalizeNestedComponents =
				TypeDescription.NestedTypes.Select(x => x.Name).ToArray()
					.Intersect(NestedComponent.ElementOrderingSpecs.Select(x => x.ComponentType).ToArray()).Any();
		}

		// Fields.

		private readonly bool mShouldNormalizeNestedComponents;
	}
}
