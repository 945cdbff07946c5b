#pragma warning disable CS1591
namespace CyneRex.Metadata.ForceMetadata {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class ActionPlanTemplateItemValue {
        
        private string itemEntityTypeField;
        
        private string nameField;
        
        private string valueFormulaField;
        
        private string valueLiteralField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string itemEntityType {
            get {
                return this.itemEntityTypeField;
            }
            set {
                this.itemEntityTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string valueFormula {
            get {
                return this.valueFormulaField;
            }
            set {
                this.valueFormulaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string valueLiteral {
            get {
                return this.valueLiteralField;
            }
            set {
                this.valueLiteralField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class ActionPlanTemplateItemDependency {
        
        private string creationTypeField;
        
        private string nameField;
        
        private ActionPlanTemplateItem previousTemplateItemField;
        
        private ActionPlanTemplateItem templateItemField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string creationType {
            get {
                return this.creationTypeField;
            }
            set {
                this.creationTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ActionPlanTemplateItem previousTemplateItem {
            get {
                return this.previousTemplateItemField;
            }
            set {
                this.previousTemplateItemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ActionPlanTemplateItem templateItem {
            get {
                return this.templateItemField;
            }
            set {
                this.templateItemField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class ActionLinkGroupTemplate : Metadata {
        
        private ActionLinkTemplate[] actionLinkTemplatesField;
        
        private PlatformActionGroupCategory categoryField;
        
        private ActionLinkExecutionsAllowed executionsAllowedField;
        
        private int hoursUntilExpirationField;
        
        private bool hoursUntilExpirationFieldSpecified;
        
        private bool isPublishedField;
        
        private string nameField;
        
        [System.Xml.Serialization.XmlElementAttribute("actionLinkTemplates", Order=0)]
        public ActionLinkTemplate[] actionLinkTemplates {
            get {
                return this.actionLinkTemplatesField;
            }
            set {
                this.actionLinkTemplatesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public PlatformActionGroupCategory category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ActionLinkExecutionsAllowed executionsAllowed {
            get {
                return this.executionsAllowedField;
            }
            set {
                this.executionsAllowedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int hoursUntilExpiration {
            get {
                return this.hoursUntilExpirationField;
            }
            set {
                this.hoursUntilExpirationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hoursUntilExpirationSpecified {
            get {
                return this.hoursUntilExpirationFieldSpecified;
            }
            set {
                this.hoursUntilExpirationFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool isPublished {
            get {
                return this.isPublishedField;
            }
            set {
                this.isPublishedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class ActionLinkTemplate {
        
        private string actionUrlField;
        
        private string headersField;
        
        private bool isConfirmationRequiredField;
        
        private bool isGroupDefaultField;
        
        private string labelField;
        
        private string labelKeyField;
        
        private ActionLinkType linkTypeField;
        
        private ActionLinkHttpMethod methodField;
        
        private int positionField;
        
        private string requestBodyField;
        
        private string userAliasField;
        
        private ActionLinkUserVisibility userVisibilityField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string actionUrl {
            get {
                return this.actionUrlField;
            }
            set {
                this.actionUrlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string headers {
            get {
                return this.headersField;
            }
            set {
                this.headersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool isConfirmationRequired {
            get {
                return this.isConfirmationRequiredField;
            }
            set {
                this.isConfirmationRequiredField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool isGroupDefault {
            get {
                return this.isGroupDefaultField;
            }
            set {
                this.isGroupDefaultField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string labelKey {
            get {
                return this.labelKeyField;
            }
            set {
                this.labelKeyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public ActionLinkType linkType {
            get {
                return this.linkTypeField;
            }
            set {
                this.linkTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public ActionLinkHttpMethod method {
            get {
                return this.methodField;
            }
            set {
                this.methodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public int position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string requestBody {
            get {
                return this.requestBodyField;
            }
            set {
                this.requestBodyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string userAlias {
            get {
                return this.userAliasField;
            }
            set {
                this.userAliasField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public ActionLinkUserVisibility userVisibility {
            get {
                return this.userVisibilityField;
            }
            set {
                this.userVisibilityField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class ActionLauncherItemDef : Metadata {
        
        private string identifierField;
        
        private ItemActionType itemActionTypeField;
        
        private ItemCategory itemCategoryField;
        
        private string itemLanguageField;
        
        private string masterLabelField;
        
        private string subTypeField;
        
        private string typeField;
        
        private string versionNumberField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string identifier {
            get {
                return this.identifierField;
            }
            set {
                this.identifierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ItemActionType itemActionType {
            get {
                return this.itemActionTypeField;
            }
            set {
                this.itemActionTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ItemCategory itemCategory {
            get {
                return this.itemCategoryField;
            }
            set {
                this.itemCategoryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string itemLanguage {
            get {
                return this.itemLanguageField;
            }
            set {
                this.itemLanguageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string masterLabel {
            get {
                return this.masterLabelField;
            }
            set {
                this.masterLabelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string subType {
            get {
                return this.subTypeField;
            }
            set {
                this.subTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string versionNumber {
            get {
                return this.versionNumberField;
            }
            set {
                this.versionNumberField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class AccountSettings : Metadata {
        
        private bool enableAccountDiscoveryField;
        
        private bool enableAccountDiscoveryFieldSpecified;
        
        private bool enableAccountHistoryTrackingField;
        
        private bool enableAccountHistoryTrackingFieldSpecified;
        
        private bool enableAccountInsightsInMobileField;
        
        private bool enableAccountInsightsInMobileFieldSpecified;
        
        private bool enableAccountOwnerReportField;
        
        private bool enableAccountOwnerReportFieldSpecified;
        
        private bool enableAccountTeamsField;
        
        private bool enableAccountTeamsFieldSpecified;
        
        private bool enableContactHistoryTrackingField;
        
        private bool enableContactHistoryTrackingFieldSpecified;
        
        private bool enableRelateContactToMultipleAccountsField;
        
        private bool enableRelateContactToMultipleAccountsFieldSpecified;
        
        private bool showViewHierarchyLinkField;
        
        private bool showViewHierarchyLinkFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool enableAccountDiscovery {
            get {
                return this.enableAccountDiscoveryField;
            }
            set {
                this.enableAccountDiscoveryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableAccountDiscoverySpecified {
            get {
                return this.enableAccountDiscoveryFieldSpecified;
            }
            set {
                this.enableAccountDiscoveryFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool enableAccountHistoryTracking {
            get {
                return this.enableAccountHistoryTrackingField;
            }
            set {
                this.enableAccountHistoryTrackingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableAccountHistoryTrackingSpecified {
            get {
                return this.enableAccountHistoryTrackingFieldSpecified;
            }
            set {
                this.enableAccountHistoryTrackingFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool enableAccountInsightsInMobile {
            get {
                return this.enableAccountInsightsInMobileField;
            }
            set {
                this.enableAccountInsightsInMobileField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableAccountInsightsInMobileSpecified {
            get {
                return this.enableAccountInsightsInMobileFieldSpecified;
            }
            set {
                this.enableAccountInsightsInMobileFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool enableAccountOwnerReport {
            get {
                return this.enableAccountOwnerReportField;
            }
            set {
                this.enableAccountOwnerReportField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableAccountOwnerReportSpecified {
            get {
                return this.enableAccountOwnerReportFieldSpecified;
            }
            set {
                this.enableAccountOwnerReportFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool enableAccountTeams {
            get {
                return this.enableAccountTeamsField;
            }
            set {
                this.enableAccountTeamsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableAccountTeamsSpecified {
            get {
                return this.enableAccountTeamsFieldSpecified;
            }
            set {
                this.enableAccountTeamsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool enableContactHistoryTracking {
            get {
                return this.enableContactHistoryTrackingField;
            }
            set {
                this.enableContactHistoryTrackingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableContactHistoryTrackingSpecified {
            get {
                return this.enableContactHistoryTrackingFieldSpecified;
            }
            set {
                this.enableContactHistoryTrackingFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool enableRelateContactToMultipleAccounts {
            get {
                return this.enableRelateContactToMultipleAccountsField;
            }
            set {
                this.enableRelateContactToMultipleAccountsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableRelateContactToMultipleAccountsSpecified {
            get {
                return this.enableRelateContactToMultipleAccountsFieldSpecified;
            }
            set {
                this.enableRelateContactToMultipleAccountsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool showViewHierarchyLink {
            get {
                return this.showViewHierarchyLinkField;
            }
            set {
                this.showViewHierarchyLinkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showViewHierarchyLinkSpecified {
            get {
                return this.showViewHierarchyLinkFieldSpecified;
            }
            set {
                this.showViewHierarchyLinkFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class AccountRelationshipShareRule : Metadata {
        
        private string accessLevelField;
        
        private string accountToCriteriaFieldField;
        
        private string descriptionField;
        
        private string entityTypeField;
        
        private string masterLabelField;
        
        private string staticFormulaCriteriaField;
        
        private string typeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string accessLevel {
            get {
                return this.accessLevelField;
            }
            set {
                this.accessLevelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string accountToCriteriaField {
            get {
                return this.accountToCriteriaFieldField;
            }
            set {
                this.accountToCriteriaFieldField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string entityType {
            get {
                return this.entityTypeField;
            }
            set {
                this.entityTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string masterLabel {
            get {
                return this.masterLabelField;
            }
            set {
                this.masterLabelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string staticFormulaCriteria {
            get {
                return this.staticFormulaCriteriaField;
            }
            set {
                this.staticFormulaCriteriaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class AccountIntelligenceSettings : Metadata {
        
        private bool enableAccountLogosField;
        
        private bool enableAccountLogosFieldSpecified;
        
        private bool enableAutomatedAccountFieldsField;
        
        private bool enableAutomatedAccountFieldsFieldSpecified;
        
        private bool enableNewsStoriesField;
        
        private bool enableNewsStoriesFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool enableAccountLogos {
            get {
                return this.enableAccountLogosField;
            }
            set {
                this.enableAccountLogosField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableAccountLogosSpecified {
            get {
                return this.enableAccountLogosFieldSpecified;
            }
            set {
                this.enableAccountLogosFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool enableAutomatedAccountFields {
            get {
                return this.enableAutomatedAccountFieldsField;
            }
            set {
                this.enableAutomatedAccountFieldsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableAutomatedAccountFieldsSpecified {
            get {
                return this.enableAutomatedAccountFieldsFieldSpecified;
            }
            set {
                this.enableAutomatedAccountFieldsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool enableNewsStories {
            get {
                return this.enableNewsStoriesField;
            }
            set {
                this.enableNewsStoriesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableNewsStoriesSpecified {
            get {
                return this.enableNewsStoriesFieldSpecified;
            }
            set {
                this.enableNewsStoriesFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class AccountInsightsSettings : Metadata {
        
        private bool enableAccountInsightsField;
        
        private bool enableAccountInsightsFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool enableAccountInsights {
            get {
                return this.enableAccountInsightsField;
            }
            set {
                this.enableAccountInsightsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableAccountInsightsSpecified {
            get {
                return this.enableAccountInsightsFieldSpecified;
            }
            set {
                this.enableAccountInsightsFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class AIReplyRecommendationsSettings : Metadata {
        
        private bool enableAIReplyRecommendationsField;
        
        private bool enableAIReplyRecommendationsFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool enableAIReplyRecommendations {
            get {
                return this.enableAIReplyRecommendationsField;
            }
            set {
                this.enableAIReplyRecommendationsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableAIReplyRecommendationsSpecified {
            get {
                return this.enableAIReplyRecommendationsFieldSpecified;
            }
            set {
                this.enableAIReplyRecommendationsFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class AIApplicationConfig : Metadata {
        
        private string aiApplicationDeveloperNameField;
        
        private string applicationIdField;
        
        private string developerNameField;
        
        private bool insightReasonEnabledField;
        
        private bool insightReasonEnabledFieldSpecified;
        
        private string masterLabelField;
        
        private int rankField;
        
        private bool rankFieldSpecified;
        
        private AIScoringMode scoringModeField;
        
        private bool scoringModeFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string aiApplicationDeveloperName {
            get {
                return this.aiApplicationDeveloperNameField;
            }
            set {
                this.aiApplicationDeveloperNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string applicationId {
            get {
                return this.applicationIdField;
            }
            set {
                this.applicationIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string developerName {
            get {
                return this.developerNameField;
            }
            set {
                this.developerNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool insightReasonEnabled {
            get {
                return this.insightReasonEnabledField;
            }
            set {
                this.insightReasonEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool insightReasonEnabledSpecified {
            get {
                return this.insightReasonEnabledFieldSpecified;
            }
            set {
                this.insightReasonEnabledFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string masterLabel {
            get {
                return this.masterLabelField;
            }
            set {
                this.masterLabelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int rank {
            get {
                return this.rankField;
            }
            set {
                this.rankField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rankSpecified {
            get {
                return this.rankFieldSpecified;
            }
            set {
                this.rankFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public AIScoringMode scoringMode {
            get {
                return this.scoringModeField;
            }
            set {
                this.scoringModeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool scoringModeSpecified {
            get {
                return this.scoringModeFieldSpecified;
            }
            set {
                this.scoringModeFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class AIApplication : Metadata {
        
        private string developerNameField;
        
        private string masterLabelField;
        
        private AIApplicationStatus statusField;
        
        private AIApplicationType typeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string developerName {
            get {
                return this.developerNameField;
            }
            set {
                this.developerNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string masterLabel {
            get {
                return this.masterLabelField;
            }
            set {
                this.masterLabelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public AIApplicationStatus status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public AIApplicationType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class ReadResult {
        
        private Metadata[] recordsField;
        
        private string dummyAttributeField;
        
        [System.Xml.Serialization.XmlElementAttribute("records", Order=0)]
        public Metadata[] records {
            get {
                return this.recordsField;
            }
            set {
                this.recordsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string dummyAttribute {
            get {
                return this.dummyAttributeField;
            }
            set {
                this.dummyAttributeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class ListMetadataQuery {
        
        private string folderField;
        
        private string typeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string folder {
            get {
                return this.folderField;
            }
            set {
                this.folderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class PicklistEntry {
        
        private bool activeField;
        
        private bool defaultValueField;
        
        private string labelField;
        
        private string validForField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool active {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool defaultValue {
            get {
                return this.defaultValueField;
            }
            set {
                this.defaultValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string validFor {
            get {
                return this.validForField;
            }
            set {
                this.validForField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class ValueTypeField {
        
        private ValueTypeField[] fieldsField;
        
        private string[] foreignKeyDomainField;
        
        private bool isForeignKeyField;
        
        private bool isNameFieldField;
        
        private int minOccursField;
        
        private string nameField;
        
        private PicklistEntry[] picklistValuesField;
        
        private string soapTypeField;
        
        private bool valueRequiredField;
        
        [System.Xml.Serialization.XmlElementAttribute("fields", Order=0)]
        public ValueTypeField[] fields {
            get {
                return this.fieldsField;
            }
            set {
                this.fieldsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("foreignKeyDomain", Order=1)]
        public string[] foreignKeyDomain {
            get {
                return this.foreignKeyDomainField;
            }
            set {
                this.foreignKeyDomainField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool isForeignKey {
            get {
                return this.isForeignKeyField;
            }
            set {
                this.isForeignKeyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool isNameField {
            get {
                return this.isNameFieldField;
            }
            set {
                this.isNameFieldField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int minOccurs {
            get {
                return this.minOccursField;
            }
            set {
                this.minOccursField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("picklistValues", Order=6)]
        public PicklistEntry[] picklistValues {
            get {
                return this.picklistValuesField;
            }
            set {
                this.picklistValuesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string soapType {
            get {
                return this.soapTypeField;
            }
            set {
                this.soapTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public bool valueRequired {
            get {
                return this.valueRequiredField;
            }
            set {
                this.valueRequiredField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class DescribeValueTypeResult {
        
        private bool apiCreatableField;
        
        private bool apiDeletableField;
        
        private bool apiReadableField;
        
        private bool apiUpdatableField;
        
        private ValueTypeField parentFieldField;
        
        private ValueTypeField[] valueTypeFieldsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool apiCreatable {
            get {
                return this.apiCreatableField;
            }
            set {
                this.apiCreatableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool apiDeletable {
            get {
                return this.apiDeletableField;
            }
            set {
                this.apiDeletableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool apiReadable {
            get {
                return this.apiReadableField;
            }
            set {
                this.apiReadableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool apiUpdatable {
            get {
                return this.apiUpdatableField;
            }
            set {
                this.apiUpdatableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ValueTypeField parentField {
            get {
                return this.parentFieldField;
            }
            set {
                this.parentFieldField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("valueTypeFields", Order=5)]
        public ValueTypeField[] valueTypeFields {
            get {
                return this.valueTypeFieldsField;
            }
            set {
                this.valueTypeFieldsField = value;
            }
        }
    }
}
