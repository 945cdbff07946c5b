/*
 * Merges repeating child elements of two XML metadata documents of the same type, and keeps those
 * children in a stable sorted order. A static table maps each supported type to its repeating
 * child element names and to the key child elements that identify one entry. The constructor
 * narrows this table to the component's own type. MergeFromAsync loads both documents, adds the
 * other document's entries whose key is absent here, re-sorts the root's children and saves. The
 * same sorting also runs as the XML normalization step.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Collections.Generic;
using Microsoft.Extensions.Logging;
using System.Xml.Linq;
using CyneRex.Core.FileStorage;
using CyneRex.Metadata.Describe;
using CyneRex.Metadata.Archives.Normalization;

namespace CyneRex.Metadata.Archives {

	public class MergeableXmlComponent : XmlComponent {

		/// <summary>
		/// All element and key lookups during merging use this namespace, so elements in any other
		/// namespace are neither matched nor merged.
		/// </summary>
		private const string mNamespace = "http://soap.sforce.com/2006/04/metadata";

		public static bool SupportsType (string type) =>
			sContentElementDefinitions.Any(x => x.Item1 == type);

		/// <summary>
		/// Each row names a type, a repeating child element of the root, and the child elements
		/// whose values together identify one entry. For loginHours every day's start and end value
		/// takes part in the key, so two entries match only when the same days carry the same
		/// values.
		/// </summary>
		private static readonly (string dataType, string elementName, string[] keyElementNames)[] sContentElementDefinitions = new [] {

			// Profile

			("Profile", "applicationVisibilities", new[] { "application" } ),
			("Profile", "categoryGroupVisibilities", new[] { "dataCategoryGroup" } ),
			("Profile", "classAccesses", new[] { "apexClass" } ),
			("Profile", "customMetadataTypeAccesses", new[] { "name" } ),
			("Profile", "customPermissions", new[] { "name" } ),
			("Profile", "customSettingAccesses", new[] { "name" } ),
			("Profile", "externalDataSourceAccesses", new[] { "externalDataSource" } ),
			("Profile", "fieldPermissions", new[] { "field" } ),
			("Profile", "flowAccesses", new[] { "flow" } ),
			("Profile", "layoutAssignments", new[] { "layout", "recordType" } ),
			("Profile", "loginFlows", new[] { "uiLoginFlowType", "friendlyName" } ),
			("Profile", "loginHours", new[] { "mondayStart", "tuesdayStart", "wednesdayStart", "thursdayStart", "fridayStart", "saturdayStart", "sundayStart", "mondayEnd", "tuesdayEnd", "wednesdayEnd", "thursdayEnd", "fridayEnd", "saturdayEnd", "sundayEnd" } ),
			("Profile", "loginIpRanges", new[] { "startAddress", "endAddress" } ),
			("Profile", "objectPermissions", new[] { "object" } ),
			("Profile", "pageAccesses", new[] { "apexPage" } ),
			("Profile", "recordTypeVisibilities", new[] { "recordType" } ),
			("Profile", "tabVisibilities", new[] { "tab" } ),
			("Profile", "userPermissions", new[] { "name" } ),

			// Translations

			("Translations", "bots", new[] { "fullName" } ),
			("Translations", "customApplications", new[] { "name" } ),
			("Translations", "customLabels", new[] { "name" } ),
			("Translations", "customPageWebLinks", new[] { "name" } ),
			("Translations", "customTabs", new[] { "name" } ),
			("Translations", "flowDefinitions", new[] { "fullName" } ),
			("Translations", "globalPicklists", new[] { "name" } ),
			("Translations", "pipelineInspMetricConfigs", new[] { "name" } ),
			("Translations", "prompts", new[] { "name" } ),
			("Translations", "quickActions", new[] { "name" } ),
			("Translations", "reportTypes", new[] { "name" } ),
			("Translations", "scontrols", new[] { "name" } ),
		};

		/// <summary>
		/// The first field holds the element name, not a type name, because the constructor fills
		/// the tuple by position. The array is built once, so each merge or sort reuses the
		/// filtered rows.
		/// </summary>
		private readonly IEnumerable<(string dataType, string[] keyElementNames)> mTypeContentElementDefinitions;

		/// <summary>
		/// Rows are filtered by typeDescription.Name. A type with no rows gets an empty sequence,
		/// so merging adds nothing and sorting passes no key elements.
		/// </summary>
		internal MergeableXmlComponent (Package package, IFileStorage storage, ILoggerFactory loggerFactory, IMetadataItemNameParser metadataItemNameParser, MetadataTypeDescription typeDescription, string name, string filePath) :
			base(package, storage, loggerFactory, metadataItemNameParser, typeDescription, name, filePath) =>
			mTypeContentElementDefinitions = sContentElementDefinitions
				.Where(x => x.dataType == typeDescription.Name)
				.Select(x => (x.elementName, x.keyElementNames))
				.ToArray();

		/// <summary>
		/// Returns an already completed task, and wraps constructor failures with the type, name
		/// and target path.
		/// </summary>
		public override Task<Component> CloneIntoAsync (IFileStorage storage, string packageDirectoryPath) {
			try {
				return Task.FromResult((Component)new MergeableXmlComponent(Package, storage, LoggerFactory, MetadataItemNameParser, TypeDescription, Name, BuildFilePath(packageDirectoryPath)));
			} catch (Exception ex) {
				throw new Exception($"Error while cloning {Type} '{Name}' at path '{FilePath}' into package at path '{packageDirectoryPath}'.", ex);
			}
		}

		public async Task MergeFromAsync (MergeableXmlComponent other) {

			// Called before the try, so a mismatch surfaces unwrapped.
			VerifyIsSameAs(other);

			try {

				XDocument? doc = null;
				XDocument? otherDoc = null;

				// Both documents load at the same time, and awaiting WhenAll ensures both
				// variables are assigned before the merge reads them.
				await Task.WhenAll(
					Task.Run(async () => doc = await LoadDocumentAsync()),
					Task.Run(async () => otherDoc = await other.LoadDocumentAsync())
				).ConfigureAwait(false);

				foreach ((string elementName, string[] keyElementNames) in mTypeContentElementDefinitions) {
					MergeContentElements(doc!, otherDoc!, elementName, keyElementNames);
				}

				// Sorting after the merge moves the entries appended at the end of the root into
				// their ordered place before saving.
				NormalizeContentElementOrdering(doc!.Root!);

				await SaveDocumentAsync(doc!).ConfigureAwait(false);

			} catch (Exception ex) {
				throw new Exception($"Error while merging elements from other {other.Type} into {Type} '{Name}' at path '{FilePath}'.", ex);
			}
		}

		protected override void ApplyXmlNormalizations (XDocument doc, Package package, ComponentPredicate componentFilter) =>
			NormalizeContentElementOrdering(doc.Root!);

		/// <summary>
		/// Root children are sorted by NormalizationHelper.GetElementSortKey using
		/// invariant-culture comparison. The key names are passed when a child's local name matches
		/// a row for this type, and null otherwise. The ToArray snapshot lets each child be removed
		/// and re-appended without altering the sequence being iterated.
		/// </summary>
		private void NormalizeContentElementOrdering (XElement rootElement) {

			var contentElements = mTypeContentElementDefinitions.ToDictionary(x => x.dataType, x => x.keyElementNames);

			foreach (var element in rootElement.Elements().OrderBy(element => {
				string[]? keyElementNames = null;
				if (contentElements.ContainsKey(element.Name.LocalName)) {
					keyElementNames = contentElements[element.Name.LocalName];
				}
				return NormalizationHelper.GetElementSortKey(element, keyElementNames);
			}, StringComparer.InvariantCulture).ToArray()) {
				element.Remove();
				rootElement.Add(element);
			}
		}

		/// <summary>
		/// Only entries of the other document whose keys are missing here are added. Entries with
		/// matching keys keep this document's version, and nothing is removed.
		/// </summary>
		private void MergeContentElements (XDocument doc, XDocument otherDoc, string elementName, params string[] keyElementNames) {
			var elementMap = CreateElementMap(doc, elementName, keyElementNames);
			var otherElementMap = CreateElementMap(otherDoc, elementName, keyElementNames);
			foreach (var key in otherElementMap.Keys.Except(elementMap.Keys)) {
				var otherElement = otherElementMap[key];
				doc.Root!.Add(otherElement);
			}
		}

		/// <summary>
		/// Each element's key is the element name, a double underscore, then every present
		/// non-empty key value written as name:value, joined by double underscores. For example, a
		/// layoutAssignments entry with layout Account-Layout and no recordType gets the key
		/// "layoutAssignments__layout:Account-Layout".
		/// </summary>
		private Dictionary<string, XElement> CreateElementMap (XDocument doc, string elementName, string[] keyElementNames) {
			var groups = doc.Root!.Elements(XName.Get(elementName, mNamespace))
				.Select(element => {
					var keyElements = keyElementNames
						.Select(keyElementName => (keyElementName, element.Element(XName.Get(keyElementName, mNamespace))?.Value))
						.Where(keyElement => !string.IsNullOrEmpty(keyElement.Value))
						.Select(keyElement => $"{keyElement.keyElementName}:{keyElement.Value}")
						.ToArray();
					// An entry with no key values still gets the key "elementName__", so all such
					// entries fall into one group.
					if (!keyElements.Any()) {
						Logger.LogWarning($"In {Type} '{Name}' at path '{FilePath}', an element '{elementName}' was found that has no value for any of the expected key elements: [{string.Join(", ", keyElementNames)}]");
					}
					return KeyValuePair.Create($"{elementName}__{string.Join("__", keyElements)}", element);
				})
				.GroupBy(pair => pair.Key);
			var duplicateGroups = groups.Where(group => group.Count() > 1).ToArray();
			foreach (var group in duplicateGroups) {
				Logger.LogWarning($"In {Type} '{Name}' at path '{FilePath}', the element key '{group.Key}' occurs {group.Count()} times. Only the first occurrence will be considered during merging.");
			}
			// Only the first element of each group enters the map, so duplicate keys are dropped
			// instead of making the dictionary constructor throw.
			return new Dictionary<string, XElement>(groups.Select(group => group.First()).ToArray());
		}
	}
}
