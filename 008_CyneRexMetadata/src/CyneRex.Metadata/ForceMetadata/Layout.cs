namespace CyneRex.Metadata.ForceMetadata {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class Layout : Metadata {
        
        private string[] customButtonsField;
        
        private CustomConsoleComponents customConsoleComponentsField;
        
        private bool emailDefaultField;
        
        private bool emailDefaultFieldSpecified;
        
        private string[] excludeButtonsField;
        
        private FeedLayout feedLayoutField;
        
        private LayoutHeader[] headersField;

        private LayoutSection[] layoutSectionsField;
        
        private MiniLayout miniLayoutField;
        
        private string[] multilineLayoutFieldsField;
        
        private PlatformActionList platformActionListField;
        
        private QuickActionList quickActionListField;
        
        private RelatedContent relatedContentField;
        
        private RelatedListItem[] relatedListsField;
        
        private string[] relatedObjectsField;
        
        private bool runAssignmentRulesDefaultField;
        
        private bool runAssignmentRulesDefaultFieldSpecified;
        
        private bool showEmailCheckboxField;
        
        private bool showEmailCheckboxFieldSpecified;
        
        private bool showHighlightsPanelField;
        
        private bool showHighlightsPanelFieldSpecified;
        
        private bool showInteractionLogPanelField;
        
        private bool showInteractionLogPanelFieldSpecified;
        
        private bool showKnowledgeComponentField;
        
        private bool showKnowledgeComponentFieldSpecified;
        
        private bool showRunAssignmentRulesCheckboxField;
        
        private bool showRunAssignmentRulesCheckboxFieldSpecified;
        
        private bool showSolutionSectionField;
        
        private bool showSolutionSectionFieldSpecified;
        
        private bool showSubmitAndAttachButtonField;
        
        private bool showSubmitAndAttachButtonFieldSpecified;
        
        private SummaryLayout summaryLayoutField;
        
        [System.Xml.Serialization.XmlElementAttribute("customButtons", Order=0)]
        public string[] customButtons {
            get {
                return this.customButtonsField;
            }
            set {
                this.customButtonsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public CustomConsoleComponents customConsoleComponents {
            get {
                return this.customConsoleComponentsField;
            }
            set {
                this.customConsoleComponentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool emailDefault {
            get {
                return this.emailDefaultField;
            }
            set {
                this.emailDefaultField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool emailDefaultSpecified {
            get {
                return this.emailDefaultFieldSpecified;
            }
            set {
                this.emailDefaultFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("excludeButtons", Order=3)]
        public string[] excludeButtons {
            get {
                return this.excludeButtonsField;
            }
            set {
                this.excludeButtonsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public FeedLayout feedLayout {
            get {
                return this.feedLayoutField;
            }
            set {
                this.feedLayoutField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("headers", Order=5)]
        public LayoutHeader[] headers {
            get {
                return this.headersField;
            }
            set {
                this.headersField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("layoutSections", Order=6)]
        public LayoutSection[] layoutSections {
            get {
                return this.layoutSectionsField;
            }
            set {
                this.layoutSectionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public MiniLayout miniLayout {
            get {
                return this.miniLayoutField;
            }
            set {
                this.miniLayoutField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("multilineLayoutFields", Order=8)]
        public string[] multilineLayoutFields {
            get {
                return this.multilineLayoutFieldsField;
            }
            set {
                this.multilineLayoutFieldsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public PlatformActionList platformActionList {
            get {
                return this.platformActionListField;
            }
            set {
                this.platformActionListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public QuickActionList quickActionList {
            get {
                return this.quickActionListField;
            }
            set {
                this.quickActionListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public RelatedContent relatedContent {
            get {
                return this.relatedContentField;
            }
            set {
                this.relatedContentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("relatedLists", Order=12)]
        public RelatedListItem[] relatedLists {
            get {
                return this.relatedListsField;
            }
            set {
                this.relatedListsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("relatedObjects", Order=13)]
        public string[] relatedObjects {
            get {
                return this.relatedObjectsField;
            }
            set {
                this.relatedObjectsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public bool runAssignmentRulesDefault {
            get {
                return this.runAssignmentRulesDefaultField;
            }
            set {
                this.runAssignmentRulesDefaultField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool runAssignmentRulesDefaultSpecified {
            get {
                return this.runAssignmentRulesDefaultFieldSpecified;
            }
            set {
                this.runAssignmentRulesDefaultFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public bool showEmailCheckbox {
            get {
                return this.showEmailCheckboxField;
            }
            set {
                this.showEmailCheckboxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showEmailCheckboxSpecified {
            get {
                return this.showEmailCheckboxFieldSpecified;
            }
            set {
                this.showEmailCheckboxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public bool showHighlightsPanel {
            get {
                return this.showHighlightsPanelField;
            }
            set {
                this.showHighlightsPanelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showHighlightsPanelSpecified {
            get {
                return this.showHighlightsPanelFieldSpecified;
            }
            set {
                this.showHighlightsPanelFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public bool showInteractionLogPanel {
            get {
                return this.showInteractionLogPanelField;
            }
            set {
                this.showInteractionLogPanelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showInteractionLogPanelSpecified {
            get {
                return this.showInteractionLogPanelFieldSpecified;
            }
            set {
                this.showInteractionLogPanelFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public bool showKnowledgeComponent {
            get {
                return this.showKnowledgeComponentField;
            }
            set {
                this.showKnowledgeComponentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showKnowledgeComponentSpecified {
            get {
                return this.showKnowledgeComponentFieldSpecified;
            }
            set {
                this.showKnowledgeComponentFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public bool showRunAssignmentRulesCheckbox {
            get {
                return this.showRunAssignmentRulesCheckboxField;
            }
            set {
                this.showRunAssignmentRulesCheckboxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showRunAssignmentRulesCheckboxSpecified {
            get {
                return this.showRunAssignmentRulesCheckboxFieldSpecified;
            }
            set {
                this.showRunAssignmentRulesCheckboxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public bool showSolutionSection {
            get {
                return this.showSolutionSectionField;
            }
            set {
                this.showSolutionSectionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showSolutionSectionSpecified {
            get {
                return this.showSolutionSectionFieldSpecified;
            }
            set {
                this.showSolutionSectionFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public bool showSubmitAndAttachButton {
            get {
                return this.showSubmitAndAttachButtonField;
            }
            set {
                this.showSubmitAndAttachButtonField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showSubmitAndAttachButtonSpecified {
            get {
                return this.showSubmitAndAttachButtonFieldSpecified;
            }
            set {
                this.showSubmitAndAttachButtonFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public SummaryLayout summaryLayout {
            get {
                return this.summaryLayoutField;
            }
            set {
                this.summaryLayoutField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class CustomConsoleComponents {
        
        private PrimaryTabComponents primaryTabComponentsField;
        
        private SubtabComponents subtabComponentsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public PrimaryTabComponents primaryTabComponents {
            get {
                return this.primaryTabComponentsField;
            }
            set {
                this.primaryTabComponentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public SubtabComponents subtabComponents {
            get {
                return this.subtabComponentsField;
            }
            set {
                this.subtabComponentsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class PrimaryTabComponents {
        
        private Container[] containersField;
        
        private string dummyAttributeField;
        
        [System.Xml.Serialization.XmlElementAttribute("containers", Order=0)]
        public Container[] containers {
            get {
                return this.containersField;
            }
            set {
                this.containersField = value;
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
    public partial class Container {
        
        private int heightField;
        
        private bool heightFieldSpecified;
        
        private bool isContainerAutoSizeEnabledField;
        
        private string regionField;
        
        private SidebarComponent[] sidebarComponentsField;
        
        private string styleField;
        
        private string unitField;
        
        private int widthField;
        
        private bool widthFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int height {
            get {
                return this.heightField;
            }
            set {
                this.heightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool heightSpecified {
            get {
                return this.heightFieldSpecified;
            }
            set {
                this.heightFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool isContainerAutoSizeEnabled {
            get {
                return this.isContainerAutoSizeEnabledField;
            }
            set {
                this.isContainerAutoSizeEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string region {
            get {
                return this.regionField;
            }
            set {
                this.regionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sidebarComponents", Order=3)]
        public SidebarComponent[] sidebarComponents {
            get {
                return this.sidebarComponentsField;
            }
            set {
                this.sidebarComponentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string style {
            get {
                return this.styleField;
            }
            set {
                this.styleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string unit {
            get {
                return this.unitField;
            }
            set {
                this.unitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool widthSpecified {
            get {
                return this.widthFieldSpecified;
            }
            set {
                this.widthFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class SidebarComponent {
        
        private string componentTypeField;
        
        private string createActionField;
        
        private bool enableLinkingField;
        
        private bool enableLinkingFieldSpecified;
        
        private int heightField;

        private bool heightFieldSpecified;
        
        private string labelField;
        
        private string lookupField;
        
        private string pageField;
        
        private RelatedList[] relatedListsField;
        
        private string unitField;
        
        private string updateActionField;
        
        private int widthField;
        
        private bool widthFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string componentType {
            get {
                return this.componentTypeField;
            }
            set {
                this.componentTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string createAction {
            get {
                return this.createActionField;
            }
            set {
                this.createActionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool enableLinking {
            get {
                return this.enableLinkingField;
            }
            set {
                this.enableLinkingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableLinkingSpecified {
            get {
                return this.enableLinkingFieldSpecified;
            }
            set {
                this.enableLinkingFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int height {
            get {
                return this.heightField;
            }
            set {
                this.heightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool heightSpecified {
            get {
                return this.heightFieldSpecified;
            }
            set {
                this.heightFieldSpecified = value;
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
        public string lookup {
            get {
                return this.lookupField;
            }
            set {
                this.lookupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string page {
            get {
                return this.pageField;
            }
            set {
                this.pageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("relatedLists", Order=7)]
        public RelatedList[] relatedLists {
            get {
                return this.relatedListsField;
            }
            set {
                this.relatedListsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string unit {
            get {
                return this.unitField;
            }
            set {
                this.unitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string updateAction {
            get {
                return this.updateActionField;
            }
            set {
                this.updateActionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public int width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool widthSpecified {
            get {
                return this.widthFieldSpecified;
            }
            set {
                this.widthFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class RelatedList {
        
        private bool hideOnDetailField;
        
        private string nameField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool hideOnDetail {
            get {
                return this.hideOnDetailField;
            }
            set {
                this.hideOnDetailField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class SubtabComponents {
        
        private Container[] containersField;
        
        private string dummyAttributeField;
        
        [System.Xml.Serialization.XmlElementAttribute("containers", Order=0)]
        public Container[] containers {
            get {
                return this.containersField;
            }
            set {
                this.containersField = value;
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
    public partial class FeedLayout {
        
        private bool autocollapsePublisherField;
        
        private bool autocollapsePublisherFieldSpecified;
        
        private bool compactFeedField;
        
        private bool compactFeedFieldSpecified;
        
        private FeedLayoutFilterPosition feedFilterPositionField;
        
        private bool feedFilterPositionFieldSpecified;
        
        private FeedLayoutFilter[] feedFiltersField;

        private bool fullWidthFeedField;
        
        private bool fullWidthFeedFieldSpecified;
        
        private bool hideSidebarField;
        
        private bool hideSidebarFieldSpecified;
        
        private bool highlightExternalFeedItemsField;
        
        private bool highlightExternalFeedItemsFieldSpecified;
        
        private FeedLayoutComponent[] leftComponentsField;
        
        private FeedLayoutComponent[] rightComponentsField;
        
        private bool useInlineFiltersInConsoleField;
        
        private bool useInlineFiltersInConsoleFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool autocollapsePublisher {
            get {
                return this.autocollapsePublisherField;
            }
            set {
                this.autocollapsePublisherField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool autocollapsePublisherSpecified {
            get {
                return this.autocollapsePublisherFieldSpecified;
            }
            set {
                this.autocollapsePublisherFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool compactFeed {
            get {
                return this.compactFeedField;
            }
            set {
                this.compactFeedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool compactFeedSpecified {
            get {
                return this.compactFeedFieldSpecified;
            }
            set {
                this.compactFeedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public FeedLayoutFilterPosition feedFilterPosition {
            get {
                return this.feedFilterPositionField;
            }
            set {
                this.feedFilterPositionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool feedFilterPositionSpecified {
            get {
                return this.feedFilterPositionFieldSpecified;
            }
            set {
                this.feedFilterPositionFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("feedFilters", Order=3)]
        public FeedLayoutFilter[] feedFilters {
            get {
                return this.feedFiltersField;
            }
            set {
                this.feedFiltersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool fullWidthFeed {
            get {
                return this.fullWidthFeedField;
            }
            set {
                this.fullWidthFeedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fullWidthFeedSpecified {
            get {
                return this.fullWidthFeedFieldSpecified;
            }
            set {
                this.fullWidthFeedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool hideSidebar {
            get {
                return this.hideSidebarField;
            }
            set {
                this.hideSidebarField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hideSidebarSpecified {
            get {
                return this.hideSidebarFieldSpecified;
            }
            set {
                this.hideSidebarFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool highlightExternalFeedItems {
            get {
                return this.highlightExternalFeedItemsField;
            }
            set {
                this.highlightExternalFeedItemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool highlightExternalFeedItemsSpecified {
            get {
                return this.highlightExternalFeedItemsFieldSpecified;
            }
            set {
                this.highlightExternalFeedItemsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("leftComponents", Order=7)]
        public FeedLayoutComponent[] leftComponents {
            get {
                return this.leftComponentsField;
            }
            set {
                this.leftComponentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("rightComponents", Order=8)]
        public FeedLayoutComponent[] rightComponents {
            get {
                return this.rightComponentsField;
            }
            set {
                this.rightComponentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public bool useInlineFiltersInConsole {
            get {
                return this.useInlineFiltersInConsoleField;
            }
            set {
                this.useInlineFiltersInConsoleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool useInlineFiltersInConsoleSpecified {
            get {
                return this.useInlineFiltersInConsoleFieldSpecified;
            }
            set {
                this.useInlineFiltersInConsoleFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class FeedLayoutFilter {
        
        private string feedFilterNameField;
        
        private FeedLayoutFilterType feedFilterTypeField;
        
        private FeedItemType feedItemTypeField;
        
        private bool feedItemTypeFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string feedFilterName {
            get {
                return this.feedFilterNameField;
            }
            set {
                this.feedFilterNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public FeedLayoutFilterType feedFilterType {
            get {
                return this.feedFilterTypeField;
            }
            set {
                this.feedFilterTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public FeedItemType feedItemType {
            get {
                return this.feedItemTypeField;
            }
            set {
                this.feedItemTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool feedItemTypeSpecified {
            get {
                return this.feedItemTypeFieldSpecified;
            }
            set {
                this.feedItemTypeFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class FeedLayoutComponent {
        
        private FeedLayoutComponentType componentTypeField;
        
        private int heightField;
        
        private bool heightFieldSpecified;
        
        private string pageField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public FeedLayoutComponentType componentType {
            get {
                return this.componentTypeField;
            }
            set {
                this.componentTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int height {
            get {
                return this.heightField;
            }
            set {
                this.heightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool heightSpecified {
            get {
                return this.heightFieldSpecified;
            }
            set {
                this.heightFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string page {
            get {
                return this.pageField;
            }
            set {
                this.pageField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class LayoutSection {
        
        private bool customLabelField;
        
        private bool customLabelFieldSpecified;
        
        private bool detailHeadingField;
        
        private bool detailHeadingFieldSpecified;
        
        private bool editHeadingField;
        
        private bool editHeadingFieldSpecified;
        
        private string labelField;
        
        private LayoutColumn[] layoutColumnsField;
        
        private LayoutSectionStyle styleField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool customLabel {
            get {
                return this.customLabelField;
            }
            set {
                this.customLabelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool customLabelSpecified {
            get {
                return this.customLabelFieldSpecified;
            }
            set {
                this.customLabelFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool detailHeading {
            get {
                return this.detailHeadingField;
            }
            set {
                this.detailHeadingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool detailHeadingSpecified {
            get {
                return this.detailHeadingFieldSpecified;
            }
            set {
                this.detailHeadingFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool editHeading {
            get {
                return this.editHeadingField;
            }
            set {
                this.editHeadingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool editHeadingSpecified {
            get {
                return this.editHeadingFieldSpecified;
            }
            set {
                this.editHeadingFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("layoutColumns", Order=4)]
        public LayoutColumn[] layoutColumns {
            get {
                return this.layoutColumnsField;
            }
            set {
                this.layoutColumnsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public LayoutSectionStyle style {
            get {
                return this.styleField;
            }
            set {
                this.styleField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class LayoutColumn {
        
        private LayoutItem[] layoutItemsField;
        
        private string reservedField;
        
        [System.Xml.Serialization.XmlElementAttribute("layoutItems", Order=0)]
        public LayoutItem[] layoutItems {
            get {
                return this.layoutItemsField;
            }
            set {
                this.layoutItemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string reserved {
            get {
                return this.reservedField;
            }
            set {
                this.reservedField = value;
            }
        }
    }
}
