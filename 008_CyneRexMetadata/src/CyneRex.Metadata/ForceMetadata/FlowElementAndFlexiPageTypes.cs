namespace CyneRex.Metadata.ForceMetadata {
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class FlowRecordLookup : FlowNode {
        
        private bool assignNullValuesIfNoRecordsFoundField;
        
        private bool assignNullValuesIfNoRecordsFoundFieldSpecified;
        
        private FlowConnector connectorField;
        
        private FlowConnector faultConnectorField;
        
        private string filterLogicField;
        
        private FlowRecordFilter[] filtersField;
        
        private bool getFirstRecordOnlyField;
        
        private bool getFirstRecordOnlyFieldSpecified;
        
        private string objectField;
        
        private FlowOutputFieldAssignment[] outputAssignmentsField;
        
        private string outputReferenceField;
        
        private string[] queriedFieldsField;
        
        private string sortFieldField;
        
        private SortOrder sortOrderField;
        
        private bool sortOrderFieldSpecified;
        
        private bool storeOutputAutomaticallyField;
        
        private bool storeOutputAutomaticallyFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool assignNullValuesIfNoRecordsFound {
            get {
                return this.assignNullValuesIfNoRecordsFoundField;
            }
            set {
                this.assignNullValuesIfNoRecordsFoundField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool assignNullValuesIfNoRecordsFoundSpecified {
            get {
                return this.assignNullValuesIfNoRecordsFoundFieldSpecified;
            }
            set {
                this.assignNullValuesIfNoRecordsFoundFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public FlowConnector connector {
            get {
                return this.connectorField;
            }
            set {
                this.connectorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public FlowConnector faultConnector {
            get {
                return this.faultConnectorField;
            }
            set {
                this.faultConnectorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string filterLogic {
            get {
                return this.filterLogicField;
            }
            set {
                this.filterLogicField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("filters", Order=4)]
        public FlowRecordFilter[] filters {
            get {
                return this.filtersField;
            }
            set {
                this.filtersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool getFirstRecordOnly {
            get {
                return this.getFirstRecordOnlyField;
            }
            set {
                this.getFirstRecordOnlyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool getFirstRecordOnlySpecified {
            get {
                return this.getFirstRecordOnlyFieldSpecified;
            }
            set {
                this.getFirstRecordOnlyFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string @object {
            get {
                return this.objectField;
            }
            set {
                this.objectField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("outputAssignments", Order=7)]
        public FlowOutputFieldAssignment[] outputAssignments {
            get {
                return this.outputAssignmentsField;
            }
            set {
                this.outputAssignmentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string outputReference {
            get {
                return this.outputReferenceField;
            }
            set {
                this.outputReferenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("queriedFields", Order=9)]
        public string[] queriedFields {
            get {
                return this.queriedFieldsField;
            }
            set {
                this.queriedFieldsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string sortField {
            get {
                return this.sortFieldField;
            }
            set {
                this.sortFieldField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public SortOrder sortOrder {
            get {
                return this.sortOrderField;
            }
            set {
                this.sortOrderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sortOrderSpecified {
            get {
                return this.sortOrderFieldSpecified;
            }
            set {
                this.sortOrderFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public bool storeOutputAutomatically {
            get {
                return this.storeOutputAutomaticallyField;
            }
            set {
                this.storeOutputAutomaticallyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool storeOutputAutomaticallySpecified {
            get {
                return this.storeOutputAutomaticallyFieldSpecified;
            }
            set {
                this.storeOutputAutomaticallyFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class FlowRecordDelete : FlowNode {
        
        private FlowConnector connectorField;
        
        private FlowConnector faultConnectorField;
        
        private string filterLogicField;
        
        private FlowRecordFilter[] filtersField;
        
        private string inputReferenceField;
        
        private string objectField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public FlowConnector connector {
            get {
                return this.connectorField;
            }
            set {
                this.connectorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public FlowConnector faultConnector {
            get {
                return this.faultConnectorField;
            }
            set {
                this.faultConnectorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string filterLogic {
            get {
                return this.filterLogicField;
            }
            set {
                this.filterLogicField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("filters", Order=3)]
        public FlowRecordFilter[] filters {
            get {
                return this.filtersField;
            }
            set {
                this.filtersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string inputReference {
            get {
                return this.inputReferenceField;
            }
            set {
                this.inputReferenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string @object {
            get {
                return this.objectField;
            }
            set {
                this.objectField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class FlowRecordCreate : FlowNode {
        
        private string assignRecordIdToReferenceField;
        
        private FlowConnector connectorField;
        
        private FlowConnector faultConnectorField;
        
        private FlowInputFieldAssignment[] inputAssignmentsField;
        
        private string inputReferenceField;
        
        private string objectField;
        
        private bool storeOutputAutomaticallyField;
        
        private bool storeOutputAutomaticallyFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string assignRecordIdToReference {
            get {
                return this.assignRecordIdToReferenceField;
            }
            set {
                this.assignRecordIdToReferenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public FlowConnector connector {
            get {
                return this.connectorField;
            }
            set {
                this.connectorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public FlowConnector faultConnector {
            get {
                return this.faultConnectorField;
            }
            set {
                this.faultConnectorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("inputAssignments", Order=3)]
        public FlowInputFieldAssignment[] inputAssignments {
            get {
                return this.inputAssignmentsField;
            }
            set {
                this.inputAssignmentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string inputReference {
            get {
                return this.inputReferenceField;
            }
            set {
                this.inputReferenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string @object {
            get {
                return this.objectField;
            }
            set {
                this.objectField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool storeOutputAutomatically {
            get {
                return this.storeOutputAutomaticallyField;
            }
            set {
                this.storeOutputAutomaticallyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool storeOutputAutomaticallySpecified {
            get {
                return this.storeOutputAutomaticallyFieldSpecified;
            }
            set {
                this.storeOutputAutomaticallyFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class FlowOrchestratedStage : FlowNode {
        
        private FlowConnector connectorField;
        
        private FlowStageStepExitActionInputParameter[] exitActionInputParametersField;
        
        private string exitActionNameField;
        
        private FlowStageStepExitActionOutputParameter[] exitActionOutputParametersField;
        
        private InvocableActionType exitActionTypeField;
        
        private bool exitActionTypeFieldSpecified;
        
        private string exitConditionLogicField;
        
        private FlowCondition[] exitConditionsField;
        
        private FlowConnector faultConnectorField;
        
        private FlowStageStep[] stageStepsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public FlowConnector connector {
            get {
                return this.connectorField;
            }
            set {
                this.connectorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("exitActionInputParameters", Order=1)]
        public FlowStageStepExitActionInputParameter[] exitActionInputParameters {
            get {
                return this.exitActionInputParametersField;
            }
            set {
                this.exitActionInputParametersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string exitActionName {
            get {
                return this.exitActionNameField;
            }
            set {
                this.exitActionNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("exitActionOutputParameters", Order=3)]
        public FlowStageStepExitActionOutputParameter[] exitActionOutputParameters {
            get {
                return this.exitActionOutputParametersField;
            }
            set {
                this.exitActionOutputParametersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public InvocableActionType exitActionType {
            get {
                return this.exitActionTypeField;
            }
            set {
                this.exitActionTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exitActionTypeSpecified {
            get {
                return this.exitActionTypeFieldSpecified;
            }
            set {
                this.exitActionTypeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string exitConditionLogic {
            get {
                return this.exitConditionLogicField;
            }
            set {
                this.exitConditionLogicField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("exitConditions", Order=6)]
        public FlowCondition[] exitConditions {
            get {
                return this.exitConditionsField;
            }
            set {
                this.exitConditionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public FlowConnector faultConnector {
            get {
                return this.faultConnectorField;
            }
            set {
                this.faultConnectorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("stageSteps", Order=8)]
        public FlowStageStep[] stageSteps {
            get {
                return this.stageStepsField;
            }
            set {
                this.stageStepsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class FlowLoop : FlowNode {
        
        private string assignNextValueToReferenceField;
        
        private string collectionReferenceField;
        
        private IterationOrder iterationOrderField;
        
        private bool iterationOrderFieldSpecified;
        
        private FlowConnector nextValueConnectorField;
        
        private FlowConnector noMoreValuesConnectorField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string assignNextValueToReference {
            get {
                return this.assignNextValueToReferenceField;
            }
            set {
                this.assignNextValueToReferenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string collectionReference {
            get {
                return this.collectionReferenceField;
            }
            set {
                this.collectionReferenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public IterationOrder iterationOrder {
            get {
                return this.iterationOrderField;
            }
            set {
                this.iterationOrderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool iterationOrderSpecified {
            get {
                return this.iterationOrderFieldSpecified;
            }
            set {
                this.iterationOrderFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public FlowConnector nextValueConnector {
            get {
                return this.nextValueConnectorField;
            }
            set {
                this.nextValueConnectorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public FlowConnector noMoreValuesConnector {
            get {
                return this.noMoreValuesConnectorField;
            }
            set {
                this.noMoreValuesConnectorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class FlowDecision : FlowNode {
        
        private FlowConnector defaultConnectorField;
        
        private string defaultConnectorLabelField;
        
        private FlowRule[] rulesField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public FlowConnector defaultConnector {
            get {
                return this.defaultConnectorField;
            }
            set {
                this.defaultConnectorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string defaultConnectorLabel {
            get {
                return this.defaultConnectorLabelField;
            }
            set {
                this.defaultConnectorLabelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("rules", Order=2)]
        public FlowRule[] rules {
            get {
                return this.rulesField;
            }
            set {
                this.rulesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class FlowCollectionProcessor : FlowNode {
        
        private string assignNextValueToReferenceField;
        
        private FlowCollectionProcessorType collectionProcessorTypeField;
        
        private string collectionReferenceField;
        
        private string conditionLogicField;
        
        private FlowCondition[] conditionsField;
        
        private FlowConnector connectorField;
        
        private string formulaField;
        
        private System.Nullable<int> limitField;
        
        private bool limitFieldSpecified;
        
        private FlowCollectionMapItem[] mapItemsField;
        
        private string outputSObjectTypeField;
        
        private FlowCollectionSortOption[] sortOptionsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string assignNextValueToReference {
            get {
                return this.assignNextValueToReferenceField;
            }
            set {
                this.assignNextValueToReferenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public FlowCollectionProcessorType collectionProcessorType {
            get {
                return this.collectionProcessorTypeField;
            }
            set {
                this.collectionProcessorTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string collectionReference {
            get {
                return this.collectionReferenceField;
            }
            set {
                this.collectionReferenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string conditionLogic {
            get {
                return this.conditionLogicField;
            }
            set {
                this.conditionLogicField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("conditions", Order=4)]
        public FlowCondition[] conditions {
            get {
                return this.conditionsField;
            }
            set {
                this.conditionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public FlowConnector connector {
            get {
                return this.connectorField;
            }
            set {
                this.connectorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string formula {
            get {
                return this.formulaField;
            }
            set {
                this.formulaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public System.Nullable<int> limit {
            get {
                return this.limitField;
            }
            set {
                this.limitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool limitSpecified {
            get {
                return this.limitFieldSpecified;
            }
            set {
                this.limitFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("mapItems", Order=8)]
        public FlowCollectionMapItem[] mapItems {
            get {
                return this.mapItemsField;
            }
            set {
                this.mapItemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string outputSObjectType {
            get {
                return this.outputSObjectTypeField;
            }
            set {
                this.outputSObjectTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sortOptions", Order=10)]
        public FlowCollectionSortOption[] sortOptions {
            get {
                return this.sortOptionsField;
            }
            set {
                this.sortOptionsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class FlowAssignment : FlowNode {
        
        private FlowAssignmentItem[] assignmentItemsField;
        
        private FlowConnector connectorField;
        
        [System.Xml.Serialization.XmlElementAttribute("assignmentItems", Order=0)]
        public FlowAssignmentItem[] assignmentItems {
            get {
                return this.assignmentItemsField;
            }
            set {
                this.assignmentItemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public FlowConnector connector {
            get {
                return this.connectorField;
            }
            set {
                this.connectorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class FlowApexPluginCall : FlowNode {
        
        private string apexClassField;
        
        private FlowConnector connectorField;
        
        private FlowConnector faultConnectorField;
        
        private FlowApexPluginCallInputParameter[] inputParametersField;
        
        private FlowApexPluginCallOutputParameter[] outputParametersField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string apexClass {
            get {
                return this.apexClassField;
            }
            set {
                this.apexClassField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public FlowConnector connector {
            get {
                return this.connectorField;
            }
            set {
                this.connectorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public FlowConnector faultConnector {
            get {
                return this.faultConnectorField;
            }
            set {
                this.faultConnectorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("inputParameters", Order=3)]
        public FlowApexPluginCallInputParameter[] inputParameters {
            get {
                return this.inputParametersField;
            }
            set {
                this.inputParametersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("outputParameters", Order=4)]
        public FlowApexPluginCallOutputParameter[] outputParameters {
            get {
                return this.outputParametersField;
            }
            set {
                this.outputParametersField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class FlexiPage : Metadata {
        
        private string descriptionField;
        
        private FlexiPageEvent[] eventsField;
        
        private FlexiPageRegion[] flexiPageRegionsField;
        
        private string masterLabelField;
        
        private string parentFlexiPageField;
        
        private PlatformActionList platformActionlistField;
        
        private QuickActionList quickActionListField;
        
        private string sobjectTypeField;
        
        private FlexiPageTemplateInstance templateField;
        
        private FlexiPageType typeField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("events", Order=1)]
        public FlexiPageEvent[] events {
            get {
                return this.eventsField;
            }
            set {
                this.eventsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("flexiPageRegions", Order=2)]
        public FlexiPageRegion[] flexiPageRegions {
            get {
                return this.flexiPageRegionsField;
            }
            set {
                this.flexiPageRegionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string masterLabel {
            get {
                return this.masterLabelField;
            }
            set {
                this.masterLabelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string parentFlexiPage {
            get {
                return this.parentFlexiPageField;
            }
            set {
                this.parentFlexiPageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public PlatformActionList platformActionlist {
            get {
                return this.platformActionlistField;
            }
            set {
                this.platformActionlistField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public QuickActionList quickActionList {
            get {
                return this.quickActionListField;
            }
            set {
                this.quickActionListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string sobjectType {
            get {
                return this.sobjectTypeField;
            }
            set {
                this.sobjectTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public FlexiPageTemplateInstance template {
            get {
                return this.templateField;
            }
            set {
                this.templateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public FlexiPageType type {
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
    public partial class FlexiPageEvent {
        
        private string sourceNameField;
        
        private FlexiPageEventSourceProperty[] sourcePropertiesField;
        
        private FlexipageEventSourceTypeEnum sourceTypeField;
        
        private FlexiPageEventTarget[] targetsField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string sourceName {
            get {
                return this.sourceNameField;
            }
            set {
                this.sourceNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sourceProperties", Order=1)]
        public FlexiPageEventSourceProperty[] sourceProperties {
            get {
                return this.sourcePropertiesField;
            }
            set {
                this.sourcePropertiesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public FlexipageEventSourceTypeEnum sourceType {
            get {
                return this.sourceTypeField;
            }
            set {
                this.sourceTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("targets", Order=3)]
        public FlexiPageEventTarget[] targets {
            get {
                return this.targetsField;
            }
            set {
                this.targetsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class FlexiPageEventSourceProperty {
        
        private string nameField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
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
    public partial class FlexiPageEventTarget {
        
        private FlexiPageEventPropertyMapping[] mappingsField;
        
        private string methodField;
        
        private string nameField;
        
        private FlexiPageEventTargetProperty[] propertiesField;
        
        private FlexipageEventTargetTypeEnum typeField;
        
        [System.Xml.Serialization.XmlElementAttribute("mappings", Order=0)]
        public FlexiPageEventPropertyMapping[] mappings {
            get {
                return this.mappingsField;
            }
            set {
                this.mappingsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string method {
            get {
                return this.methodField;
            }
            set {
                this.methodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("properties", Order=3)]
        public FlexiPageEventTargetProperty[] properties {
            get {
                return this.propertiesField;
            }
            set {
                this.propertiesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public FlexipageEventTargetTypeEnum type {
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
    public partial class FlexiPageEventPropertyMapping {
        
        private string nameField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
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
    public partial class FlexiPageEventTargetProperty {
        
        private string nameField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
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
    public partial class FlexiPageRegion {
        
        private RegionFlagStatus appendableField;
        
        private bool appendableFieldSpecified;
        
        private ItemInstance[] itemInstancesField;
        
        private FlexiPageRegionMode modeField;
        
        private bool modeFieldSpecified;
        
        private string nameField;
        
        private RegionFlagStatus prependableField;
        
        private bool prependableFieldSpecified;
        
        private RegionFlagStatus replaceableField;
        
        private bool replaceableFieldSpecified;
        
        private FlexiPageRegionType typeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RegionFlagStatus appendable {
            get {
                return this.appendableField;
            }
            set {
                this.appendableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool appendableSpecified {
            get {
                return this.appendableFieldSpecified;
            }
            set {
                this.appendableFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("itemInstances", Order=1)]
        public ItemInstance[] itemInstances {
            get {
                return this.itemInstancesField;
            }
            set {
                this.itemInstancesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public FlexiPageRegionMode mode {
            get {
                return this.modeField;
            }
            set {
                this.modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool modeSpecified {
            get {
                return this.modeFieldSpecified;
            }
            set {
                this.modeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public RegionFlagStatus prependable {
            get {
                return this.prependableField;
            }
            set {
                this.prependableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool prependableSpecified {
            get {
                return this.prependableFieldSpecified;
            }
            set {
                this.prependableFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public RegionFlagStatus replaceable {
            get {
                return this.replaceableField;
            }
            set {
                this.replaceableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool replaceableSpecified {
            get {
                return this.replaceableFieldSpecified;
            }
            set {
                this.replaceableFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public FlexiPageRegionType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
}
