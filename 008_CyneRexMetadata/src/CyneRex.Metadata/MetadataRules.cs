using System;
using System.Collections.Generic;
using System.Linq;

namespace CyneRex.Metadata
{
    /// <summary>
    /// Fixed rules of Salesforce metadata that no describe call returns.
    /// </summary>
    public static class MetadataRules
    {
        /// <summary>
        /// Suffixes that follow a double underscore at the end of custom item names (Foo__c, Foo__mdt, ...).
        /// </summary>
        public static readonly IEnumerable<string> ItemNameSuffixes = new[]
        {
            "c", "r", "x", "e", "b", "p", "s", "mdt", "share", "Share", "History", "Feed", "kav", "ka", "hd", "chn", "xo", "dll", "dlm", "pc", "pr"
        };

        /// <summary>
        /// Types whose item names never carry a namespace prefix, even when they contain a double underscore.
        /// </summary>
        public static readonly IEnumerable<string> MissingNamespaceTypeNames = new[]
        {
            "Profile", "Translations", "StandardValueSet", "StandardValueSetTranslation", "Settings", "Role", "Group", "Queue"
        };

        /// <summary>
        /// For each nested (child) type: its parent type, the element of the parent's XML that holds one child,
        /// and the child element whose value names it. describeMetadata lists the child types (childXmlNames) but not these.
        /// </summary>
        public static readonly IReadOnlyDictionary<string, (string ParentTypeName, string ElementName, string KeyChildElementName)> NestedTypeRules =
            new Dictionary<string, (string, string, string)>(StringComparer.Ordinal)
            {
                { "CustomField", ("CustomObject", "fields", "fullName") },
                { "Index", ("CustomObject", "indexes", "fullName") },
                { "BusinessProcess", ("CustomObject", "businessProcesses", "fullName") },
                { "CompactLayout", ("CustomObject", "compactLayouts", "fullName") },
                { "RecordType", ("CustomObject", "recordTypes", "fullName") },
                { "WebLink", ("CustomObject", "webLinks", "fullName") },
                { "ValidationRule", ("CustomObject", "validationRules", "fullName") },
                { "SharingReason", ("CustomObject", "sharingReasons", "fullName") },
                { "ListView", ("CustomObject", "listViews", "fullName") },
                { "FieldSet", ("CustomObject", "fieldSets", "fullName") },
                { "CustomLabel", ("CustomLabels", "labels", "fullName") },
                { "WorkflowAlert", ("Workflow", "alerts", "fullName") },
                { "WorkflowFieldUpdate", ("Workflow", "fieldUpdates", "fullName") },
                { "WorkflowFlowAction", ("Workflow", "flowActions", "fullName") },
                { "WorkflowKnowledgePublish", ("Workflow", "knowledgePublishes", "fullName") },
                { "WorkflowOutboundMessage", ("Workflow", "outboundMessages", "fullName") },
                { "WorkflowRule", ("Workflow", "rules", "fullName") },
                { "WorkflowSend", ("Workflow", "send", "fullName") },
                { "WorkflowTask", ("Workflow", "tasks", "fullName") },
                { "SharingCriteriaRule", ("SharingRules", "sharingCriteriaRules", "fullName") },
                { "SharingGuestRule", ("SharingRules", "sharingGuestRules", "fullName") },
                { "SharingOwnerRule", ("SharingRules", "sharingOwnerRules", "fullName") },
                { "SharingTerritoryRule", ("SharingRules", "sharingTerritoryRules", "fullName") },
                { "AssignmentRule", ("AssignmentRules", "assignmentRule", "fullName") },
                { "AutoResponseRule", ("AutoResponseRules", "autoResponseRule", "fullName") },
                { "EscalationRule", ("EscalationRules", "escalationRule", "fullName") },
                { "MatchingRule", ("MatchingRules", "matchingRules", "fullName") },
                { "BotVersion", ("Bot", "botVersions", "fullName") },
            };

        /// <summary>
        /// Maps each nested type to its parent type; deploy messages about a nested item are reported on its parent.
        /// </summary>
        public static readonly IReadOnlyDictionary<string, string> PseudoNestedTypeMappings =
            NestedTypeRules.ToDictionary(x => x.Key, x => x.Value.ParentTypeName, StringComparer.Ordinal);

        /// <summary>
        /// Types whose components are folders of files (bundles).
        /// </summary>
        public static readonly IEnumerable<string> BundleTypeNames = new[] { "AuraDefinitionBundle", "LightningComponentBundle" };

        /// <summary>
        /// The type of the folders that hold the items of a folderized type (Report → ReportFolder, EmailTemplate → EmailFolder).
        /// </summary>
        public static string GetFolderTypeName(string folderizedTypeName)
        {
            return folderizedTypeName == "EmailTemplate" ? "EmailFolder" : folderizedTypeName + "Folder";
        }

        /// <summary>
        /// Files of a package that are not metadata items (manifests), as paths starting with the package directory.
        /// </summary>
        public static IEnumerable<string> GetNonItemFilePaths(IEnumerable<string> packageNames)
        {
            var fileNames = new[] { "package.xml", "destructiveChanges.xml", "destructiveChangesPre.xml", "destructiveChangesPost.xml" };
            return packageNames.SelectMany(packageName => fileNames.Select(fileName => MetadataPathHelper.CombinePath(packageName, fileName))).ToArray();
        }

        /// <summary>
        /// Converts a 15-character (case-sensitive) Salesforce ID to its 18-character form; other values are returned unchanged.
        /// </summary>
        public static string Get18CharacterSalesforceId(string id)
        {
            if (id is null || id.Length != 15)
            {
                return id;
            }
            const string suffixCharacters = "ABCDEFGHIJKLMNOPQRSTUVWXYZ012345";
            var suffix = new char[3];
            for (int chunk = 0; chunk < 3; chunk++)
            {
                int bits = 0;
                for (int i = 0; i < 5; i++)
                {
                    char c = id[chunk * 5 + i];
                    if (c >= 'A' && c <= 'Z')
                    {
                        bits |= 1 << i;
                    }
                }
                suffix[chunk] = suffixCharacters[bits];
            }
            return id + new string(suffix);
        }
    }
}
