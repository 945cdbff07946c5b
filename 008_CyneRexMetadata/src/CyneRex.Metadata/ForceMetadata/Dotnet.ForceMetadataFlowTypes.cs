namespace CyneRex.Metadata.ForceMetadata {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class FlowStageStep : FlowElement {
        
        private string actionNameField;
        
        private InvocableActionType actionTypeField;
        
        private FlowStageStepAssignee[] assigneesField;
        
        private FlowStageStepEntryActionInputParameter[] entryActionInputParametersField;
        
        private string entryActionNameField;
        
        private FlowStageStepEntryActionOutputParameter[] entryActionOutputParametersField;
        
        private InvocableActionType entryActionTypeField;
        
        private bool entryActionTypeFieldSpecified;
        
        private string entryConditionLogicField;
        
        private FlowCondition[] entryConditionsField;
        
        private FlowStageStepExitActionInputParameter[] exitActionInputParametersField;
        
        private string exitActionNameField;
        
        private FlowStageStepExitActionOutputParameter[] exitActionOutputParametersField;
        
        private InvocableActionType exitActionTypeField;
        
        private bool exitActionTypeFieldSpecified;
        
        private FlowStageStepInputParameter[] inputParametersField;
        
        private string labelField;
        
        private FlowStageStepOutputParameter[] outputParametersField;
        
        private bool requiresAsyncProcessingField;
        
        private bool requiresAsyncProcessingFieldSpecified;
        
        private FlowElementSubtype stepSubtypeField;
        
        private bool stepSubtypeFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string actionName {
            get {
                return this.actionNameField;
            }
            set {
                this.actionNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public InvocableActionType actionType {
            get {
                return this.actionTypeField;
            }
            set {
                this.actionTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("assignees", Order=2)]
        public FlowStageStepAssignee[] assignees {
            get {
                return this.assigneesField;
            }
            set {
                this.assigneesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("entryActionInputParameters", Order=3)]
        public FlowStageStepEntryActionInputParameter[] entryActionInputParameters {
            get {
                return this.entryActionInputParametersField;
            }
            set {
                this.entryActionInputParametersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string entryActionName {
            get {
                return this.entryActionNameField;
            }
            set {
                this.entryActionNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("entryActionOutputParameters", Order=5)]
        public FlowStageStepEntryActionOutputParameter[] entryActionOutputParameters {
            get {
                return this.entryActionOutputParametersField;
            }
            set {
                this.entryActionOutputParametersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public InvocableActionType entryActionType {
            get {
                return this.entryActionTypeField;
            }
            set {
                this.entryActionTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool entryActionTypeSpecified {
            get {
                return this.entryActionTypeFieldSpecified;
            }
            set {
                this.entryActionTypeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string entryConditionLogic {
            get {
                return this.entryConditionLogicField;
            }
            set {
                this.entryConditionLogicField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("entryConditions", Order=8)]
        public FlowCondition[] entryConditions {
            get {
                return this.entryConditionsField;
            }
            set {
                this.entryConditionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("exitActionInputParameters", Order=9)]
        public FlowStageStepExitActionInputParameter[] exitActionInputParameters {
            get {
                return this.exitActionInputParametersField;
            }
            set {
                this.exitActionInputParametersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string exitActionName {
            get {
                return this.exitActionNameField;
            }
            set {
                this.exitActionNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("exitActionOutputParameters", Order=11)]
        public FlowStageStepExitActionOutputParameter[] exitActionOutputParameters {
            get {
                return this.exitActionOutputParametersField;
            }
            set {
                this.exitActionOutputParametersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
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
        
        [System.Xml.Serialization.XmlElementAttribute("inputParameters", Order=13)]
        public FlowStageStepInputParameter[] inputParameters {
            get {
                return this.inputParametersField;
            }
            set {
                this.inputParametersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("outputParameters", Order=15)]
        public FlowStageStepOutputParameter[] outputParameters {
            get {
                return this.outputParametersField;
            }
            set {
                this.outputParametersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public bool requiresAsyncProcessing {
            get {
                return this.requiresAsyncProcessingField;
            }
            set {
                this.requiresAsyncProcessingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool requiresAsyncProcessingSpecified {
            get {
                return this.requiresAsyncProcessingFieldSpecified;
            }
            set {
                this.requiresAsyncProcessingFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public FlowElementSubtype stepSubtype {
            get {
                return this.stepSubtypeField;
            }
            set {
                this.stepSubtypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stepSubtypeSpecified {
            get {
                return this.stepSubtypeFieldSpecified;
            }
            set {
                this.stepSubtypeFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class FlowRule : FlowElement {
        
        private string conditionLogicField;
        
        private FlowCondition[] conditionsField;
        
        private FlowConnector connectorField;
        
        private bool doesRequireRecordChangedToMeetCriteriaField;
        
        private bool doesRequireRecordChangedToMeetCriteriaFieldSpecified;
        
        private string labelField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string conditionLogic {
            get {
                return this.conditionLogicField;
            }
            set {
                this.conditionLogicField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("conditions", Order=1)]
        public FlowCondition[] conditions {
            get {
                return this.conditionsField;
            }
            set {
                this.conditionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public FlowConnector connector {
            get {
                return this.connectorField;
            }
            set {
                this.connectorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool doesRequireRecordChangedToMeetCriteria {
            get {
                return this.doesRequireRecordChangedToMeetCriteriaField;
            }
            set {
                this.doesRequireRecordChangedToMeetCriteriaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool doesRequireRecordChangedToMeetCriteriaSpecified {
            get {
                return this.doesRequireRecordChangedToMeetCriteriaFieldSpecified;
            }
            set {
                this.doesRequireRecordChangedToMeetCriteriaFieldSpecified = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowWait))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowTransform))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowSubflow))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowStep))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowStart))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowScreen))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowRecordUpdate))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowRecordRollback))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowRecordLookup))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowRecordDelete))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowRecordCreate))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowOrchestratedStage))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowLoop))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowDecision))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowCollectionProcessor))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowAssignment))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowApexPluginCall))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowActionCall))]
    public class FlowNode : FlowElement {
        
        private FlowElementSubtype elementSubtypeField;
        
        private bool elementSubtypeFieldSpecified;
        
        private string labelField;
        
        private int locationXField;
        
        private int locationYField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public FlowElementSubtype elementSubtype {
            get {
                return this.elementSubtypeField;
            }
            set {
                this.elementSubtypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool elementSubtypeSpecified {
            get {
                return this.elementSubtypeFieldSpecified;
            }
            set {
                this.elementSubtypeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int locationX {
            get {
                return this.locationXField;
            }
            set {
                this.locationXField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int locationY {
            get {
                return this.locationYField;
            }
            set {
                this.locationYField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class FlowWait : FlowNode {
        
        private FlowConnector defaultConnectorField;
        
        private string defaultConnectorLabelField;
        
        private FlowConnector faultConnectorField;
        
        private string timeZoneIdField;
        
        private FlowWaitEvent[] waitEventsField;
        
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
        public string timeZoneId {
            get {
                return this.timeZoneIdField;
            }
            set {
                this.timeZoneIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("waitEvents", Order=4)]
        public FlowWaitEvent[] waitEvents {
            get {
                return this.waitEventsField;
            }
            set {
                this.waitEventsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class FlowTransform : FlowNode {
        
        private string apexClassField;
        
        private FlowConnector connectorField;
        
        private FlowDataType dataTypeField;
        
        private bool dataTypeFieldSpecified;
        
        private bool isCollectionField;
        
        private bool isCollectionFieldSpecified;
        
        private string objectTypeField;
        
        private int scaleField;
        
        private bool scaleFieldSpecified;
        
        private FlowTransformValue[] transformValuesField;
        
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
        public FlowDataType dataType {
            get {
                return this.dataTypeField;
            }
            set {
                this.dataTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataTypeSpecified {
            get {
                return this.dataTypeFieldSpecified;
            }
            set {
                this.dataTypeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool isCollection {
            get {
                return this.isCollectionField;
            }
            set {
                this.isCollectionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isCollectionSpecified {
            get {
                return this.isCollectionFieldSpecified;
            }
            set {
                this.isCollectionFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string objectType {
            get {
                return this.objectTypeField;
            }
            set {
                this.objectTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int scale {
            get {
                return this.scaleField;
            }
            set {
                this.scaleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool scaleSpecified {
            get {
                return this.scaleFieldSpecified;
            }
            set {
                this.scaleFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("transformValues", Order=6)]
        public FlowTransformValue[] transformValues {
            get {
                return this.transformValuesField;
            }
            set {
                this.transformValuesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class FlowSubflow : FlowNode {
        
        private FlowConnector connectorField;
        
        private string flowNameField;
        
        private FlowSubflowInputAssignment[] inputAssignmentsField;
        
        private FlowSubflowOutputAssignment[] outputAssignmentsField;
        
        private bool storeOutputAutomaticallyField;
        
        private bool storeOutputAutomaticallyFieldSpecified;
        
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
        public string flowName {
            get {
                return this.flowNameField;
            }
            set {
                this.flowNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("inputAssignments", Order=2)]
        public FlowSubflowInputAssignment[] inputAssignments {
            get {
                return this.inputAssignmentsField;
            }
            set {
                this.inputAssignmentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("outputAssignments", Order=3)]
        public FlowSubflowOutputAssignment[] outputAssignments {
            get {
                return this.outputAssignmentsField;
            }
            set {
                this.outputAssignmentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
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
    public class FlowStep : FlowNode {
        
        private FlowConnector[] connectorsField;
        
        [System.Xml.Serialization.XmlElementAttribute("connectors", Order=0)]
        public FlowConnector[] connectors {
            get {
                return this.connectorsField;
            }
            set {
                this.connectorsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class FlowStart : FlowNode {
        
        private FlowConnector connectorField;
        
        private bool doesRequireRecordChangedToMeetCriteriaField;
        
        private bool doesRequireRecordChangedToMeetCriteriaFieldSpecified;
        
        private string filterFormulaField;
        
        private string filterLogicField;
        
        private FlowRecordFilter[] filtersField;
        
        private string objectField;
        
        private string objectContainerField;
        
        private RecordTriggerType recordTriggerTypeField;
        
        private bool recordTriggerTypeFieldSpecified;
        
        private FlowSchedule scheduleField;
        
        private FlowScheduledPath[] scheduledPathsField;
        
        private string segmentField;
        
        private FlowTriggerType triggerTypeField;
        
        private bool triggerTypeFieldSpecified;
        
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
        public bool doesRequireRecordChangedToMeetCriteria {
            get {
                return this.doesRequireRecordChangedToMeetCriteriaField;
            }
            set {
                this.doesRequireRecordChangedToMeetCriteriaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool doesRequireRecordChangedToMeetCriteriaSpecified {
            get {
                return this.doesRequireRecordChangedToMeetCriteriaFieldSpecified;
            }
            set {
                this.doesRequireRecordChangedToMeetCriteriaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string filterFormula {
            get {
                return this.filterFormulaField;
            }
            set {
                this.filterFormulaField = value;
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
        public string @object {
            get {
                return this.objectField;
            }
            set {
                this.objectField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string objectContainer {
            get {
                return this.objectContainerField;
            }
            set {
                this.objectContainerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public RecordTriggerType recordTriggerType {
            get {
                return this.recordTriggerTypeField;
            }
            set {
                this.recordTriggerTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool recordTriggerTypeSpecified {
            get {
                return this.recordTriggerTypeFieldSpecified;
            }
            set {
                this.recordTriggerTypeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public FlowSchedule schedule {
            get {
                return this.scheduleField;
            }
            set {
                this.scheduleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("scheduledPaths", Order=9)]
        public FlowScheduledPath[] scheduledPaths {
            get {
                return this.scheduledPathsField;
            }
            set {
                this.scheduledPathsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string segment {
            get {
                return this.segmentField;
            }
            set {
                this.segmentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public FlowTriggerType triggerType {
            get {
                return this.triggerTypeField;
            }
            set {
                this.triggerTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool triggerTypeSpecified {
            get {
                return this.triggerTypeFieldSpecified;
            }
            set {
                this.triggerTypeFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class FlowSchedule {
        
        private FlowStartFrequency frequencyField;
        
        private bool frequencyFieldSpecified;
        
        private System.DateTime startDateField;
        
        private bool startDateFieldSpecified;
        
        private System.DateTime startTimeField;
        
        private bool startTimeFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public FlowStartFrequency frequency {
            get {
                return this.frequencyField;
            }
            set {
                this.frequencyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool frequencySpecified {
            get {
                return this.frequencyFieldSpecified;
            }
            set {
                this.frequencyFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=1)]
        public System.DateTime startDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool startDateSpecified {
            get {
                return this.startDateFieldSpecified;
            }
            set {
                this.startDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="time", Order=2)]
        public System.DateTime startTime {
            get {
                return this.startTimeField;
            }
            set {
                this.startTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool startTimeSpecified {
            get {
                return this.startTimeFieldSpecified;
            }
            set {
                this.startTimeFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class FlowScreen : FlowNode {
        
        private bool allowBackField;
        
        private bool allowBackFieldSpecified;
        
        private bool allowFinishField;
        
        private bool allowFinishFieldSpecified;
        
        private bool allowPauseField;
        
        private bool allowPauseFieldSpecified;
        
        private string backButtonLabelField;
        
        private FlowConnector connectorField;
        
        private FlowScreenField[] fieldsField;
        
        private string helpTextField;
        
        private string nextOrFinishButtonLabelField;
        
        private string pauseButtonLabelField;
        
        private string pausedTextField;
        
        private FlowScreenRule[] rulesField;
        
        private bool showFooterField;
        
        private bool showFooterFieldSpecified;
        
        private bool showHeaderField;
        
        private bool showHeaderFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool allowBack {
            get {
                return this.allowBackField;
            }
            set {
                this.allowBackField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool allowBackSpecified {
            get {
                return this.allowBackFieldSpecified;
            }
            set {
                this.allowBackFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool allowFinish {
            get {
                return this.allowFinishField;
            }
            set {
                this.allowFinishField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool allowFinishSpecified {
            get {
                return this.allowFinishFieldSpecified;
            }
            set {
                this.allowFinishFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool allowPause {
            get {
                return this.allowPauseField;
            }
            set {
                this.allowPauseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool allowPauseSpecified {
            get {
                return this.allowPauseFieldSpecified;
            }
            set {
                this.allowPauseFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string backButtonLabel {
            get {
                return this.backButtonLabelField;
            }
            set {
                this.backButtonLabelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public FlowConnector connector {
            get {
                return this.connectorField;
            }
            set {
                this.connectorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fields", Order=5)]
        public FlowScreenField[] fields {
            get {
                return this.fieldsField;
            }
            set {
                this.fieldsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string helpText {
            get {
                return this.helpTextField;
            }
            set {
                this.helpTextField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string nextOrFinishButtonLabel {
            get {
                return this.nextOrFinishButtonLabelField;
            }
            set {
                this.nextOrFinishButtonLabelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string pauseButtonLabel {
            get {
                return this.pauseButtonLabelField;
            }
            set {
                this.pauseButtonLabelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string pausedText {
            get {
                return this.pausedTextField;
            }
            set {
                this.pausedTextField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("rules", Order=10)]
        public FlowScreenRule[] rules {
            get {
                return this.rulesField;
            }
            set {
                this.rulesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public bool showFooter {
            get {
                return this.showFooterField;
            }
            set {
                this.showFooterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showFooterSpecified {
            get {
                return this.showFooterFieldSpecified;
            }
            set {
                this.showFooterFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public bool showHeader {
            get {
                return this.showHeaderField;
            }
            set {
                this.showHeaderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showHeaderSpecified {
            get {
                return this.showHeaderFieldSpecified;
            }
            set {
                this.showHeaderFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class FlowRecordUpdate : FlowNode {
        
        private FlowConnector connectorField;
        
        private FlowConnector faultConnectorField;
        
        private string filterLogicField;
        
        private FlowRecordFilter[] filtersField;
        
        private FlowInputFieldAssignment[] inputAssignmentsField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("inputAssignments", Order=4)]
        public FlowInputFieldAssignment[] inputAssignments {
            get {
                return this.inputAssignmentsField;
            }
            set {
                this.inputAssignmentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string inputReference {
            get {
                return this.inputReferenceField;
            }
            set {
                this.inputReferenceField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class FlowRecordRollback : FlowNode {
        
        private FlowConnector connectorField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public FlowConnector connector {
            get {
                return this.connectorField;
            }
            set {
                this.connectorField = value;
            }
        }
    }
}
