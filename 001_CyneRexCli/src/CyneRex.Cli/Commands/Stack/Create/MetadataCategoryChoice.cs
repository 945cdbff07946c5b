/*
 * Defines the metadata categories offered as prompt choices. Each choice carries a short id, a
 * title returned as its choice text, a description returned as its description text, and the
 * metadata type names the category stands for. All holds a fixed set of eight categories, built
 * once by the static field initializer. Beyond storing these values and handing title and
 * description to PromptChoice, the class has no behaviour.
 */
namespace CyneRex.Cli.Commands.Stack.Create;

using CyneRex.Cli.Shell;

internal class MetadataCategoryChoice : PromptChoice
{
    /// <summary>
    /// The eight entries have the ids code, process, general, user, einstein, tableau, sc and ec,
    /// and enumerating All yields them in this array order. Several categories list both a
    /// container type and its member type, such as AutoResponseRules and AutoResponseRule. Being
    /// readonly fixes only this reference, not the arrays behind it.
    /// </summary>
    public static readonly IEnumerable<MetadataCategoryChoice> All = new[]
    {
        new MetadataCategoryChoice(
            id: "code",
            title: "Code",
            description: "Apex and VisualForce code components (cannot be modified in production)",
            types: new[]
            {
                "ApexClass", "ApexComponent", "ApexPage", "ApexTestSuite", "ApexTrigger", "AuraDefinitionBundle",
                "FlexiPage", "LightningComponentBundle", "StaticResource"
            }),

        new MetadataCategoryChoice(
            id: "process",
            title: "Processes",
            description: "Process customizations (rules, approval processes, flows and workflows)",
            types: new[]
            {
                "AutoResponseRules", "AutoResponseRule", "ApprovalProcess", "Flow", "FlowCategory", "FlowDefinition",
                "Workflow", "WorkflowAlert", "WorkflowFieldUpdate", "WorkflowFlowAction", "WorkflowKnowledgePublish",
                "WorkflowOutboundMessage", "WorkflowRule", "WorkflowSend", "WorkflowTask"
            }),

        new MetadataCategoryChoice(
            id: "general",
            title: "General customization",
            description: "Most commonly used point-and-click customizable configuration",
            types: new[]
            {
                "BusinessProcess", "CompactLayout", "ContentAsset", "CustomApplication",
                "CustomApplicationComponent", "CustomField", "CustomLabels", "CustomLabel", "CustomObject",
                "CustomObjectTranslation", "CustomPageWebLink", "CustomPermission", "CustomSite", "CustomTab",
                "CustomValue", "DelegateGroup", "DuplicateRule", "EmailServicesFunction", "FieldSet", "Form",
                "FormSection", "GlobalPicklistValue", "GlobalValueSet", "GlobalValueSetTranslation", "Group",
                "HomePageComponent", "HomePageLayout", "Index", "Layout", "ListView", "MatchingRules",
                "MatchingRule", "ObjectHierarchyRelationship", "PicklistValue", "Queue", "QueueRoutingConfig",
                "QuickAction", "RecordType", "ReportType", "RestrictionRule", "Role", "SharingCriteriaRule",
                "SharingGuestRule", "SharingOwnerRule", "SharingReason", "SharingRules", "SharingSet",
                "SharingTerritoryRule", "StandardValue", "StandardValueSet", "StandardValueSetTranslation",
                "Territory", "Territory2", "Territory2Model", "Territory2Rule", "Territory2Type", "Translations",
                "ValidationRule", "WebLink"
            }),

        new MetadataCategoryChoice(
            id: "user",
            title: "User content",
            description:
            "Common user-created metadata such as reports, dashboards and documents (can significantly increase flow times)",
            types: new[]
            {
                "Dashboard", "DashboardFolder", "Document", "DocumentFolder", "EmailFolder", "EmailTemplate",
                "EmailTemplateFolder", "Letterhead", "Report", "ReportFolder"
            }),

        new MetadataCategoryChoice(
            id: "einstein",
            title: "Einstein",
            description: "Most commonly used Einstein AI component types",
            types: new[]
            {
                "AIApplication", "AIApplicationConfig", "DiscoveryAIModel", "DiscoveryGoal", "MLPredictionDefinition",
                "MLRecommendationDefinition"
            }),

        new MetadataCategoryChoice(
            id: "tableau",
            title: "Tableau CRM",
            description: "Most commonly used Tableau CRM analytics and BI component types",
            types: new[]
            {
                "EclairGeoData", "WaveApplication", "WaveComponent", "WaveDashboard", "WaveDataflow", "WaveDataset",
                "WaveLens", "WaveRecipe", "WaveTemplateBundle", "WaveXmd"
            }),

        new MetadataCategoryChoice(
            id: "sc",
            title: "Service Cloud",
            description: "Most commonly used Service Cloud component types",
            types: new[]
            {
                "AssignmentRules", "AssignmentRule", "EntitlementProcess", "EscalationRules", "EscalationRule",
                "LiveChatAgentConfig", "LiveChatButton", "LiveChatDeployment", "LiveChatSensitiveDataRule",
                "MilestoneType", "Skill"
            }),

        new MetadataCategoryChoice(
            id: "ec",
            title: "Experience Cloud",
            description: "Most commonly used Experience Cloud component types",
            types: new[]
            {
                "BrandingSet", "Community", "ExperienceBundle", "ManagedTopics", "ManagedTopic", "ModerationRule",
                "NavigationMenu"
            })
    };

    /// <summary>
    /// Stores the four values as given, with no null or empty checks and no copy of types, so a
    /// later change to that collection shows through Types.
    /// </summary>
    public MetadataCategoryChoice(string id, string title, string description, IEnumerable<string> types)
    {
        Id = id;
        Title = title;
        Description = description;
        Types = types;
    }

    /// <summary>
    /// Id is not used by either override below; only Title and Description reach PromptChoice.
    /// </summary>
    public string Id { get; }
    public string Title { get; }
    public string Description { get; }
    /// <summary>
    /// Holds the same collection that was passed in, which for every entry in All is a string
    /// array.
    /// </summary>
    public IEnumerable<string> Types { get; }

    /// <summary>
    /// The prompt text for a choice is its title, for example "Code" for the entry with id "code".
    /// </summary>
    public override string GetChoiceString() => Title;

    /// <summary>
    /// Returns the stored description unchanged, without adding the type list to it.
    /// </summary>
    public override string GetDescriptionString() => Description;
}
