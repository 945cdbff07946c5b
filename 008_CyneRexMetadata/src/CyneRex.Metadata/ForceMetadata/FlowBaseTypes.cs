namespace CyneRex.Metadata.ForceMetadata {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowCondition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowAssignmentItem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowFormula))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowDynamicChoiceSet))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowConstant))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowChoice))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowWaitEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowScheduledPath))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowScreenField))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowStageStep))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowRecordFilter))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowRule))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowConnector))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowCollectionMapItem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowCollectionSortOption))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowDataTypeMapping))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowNode))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowVisibilityRule))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowActionCallInputParameter))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowActionCallOutputParameter))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowApexPluginCallInputParameter))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowApexPluginCallOutputParameter))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowSubflowInputAssignment))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowSubflowOutputAssignment))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowWait))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowTransform))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowTransformValue))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowTransformValueAction))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowWaitEventInputParameter))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowWaitEventOutputParameter))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowChoiceUserInput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowScreenRule))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowScreenRuleAction))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowOutputFieldAssignment))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowStageStepInputParameter))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowStageStepAssignee))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowStageStepEntryActionInputParameter))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowStageStepEntryActionOutputParameter))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowStageStepExitActionInputParameter))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowStageStepExitActionOutputParameter))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowScreenFieldInputParameter))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowScreenFieldOutputParameter))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowInputFieldAssignment))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowStageStepOutputParameter))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowElement))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowVariable))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowTextTemplate))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowStage))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowStart))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowStep))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowSubflow))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowScreen))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowRecordCreate))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowRecordDelete))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowRecordLookup))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowRecordRollback))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowRecordUpdate))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowOrchestratedStage))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowLoop))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowDecision))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowCollectionProcessor))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowAssignment))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowApexPluginCall))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowActionCall))]
    public class FlowBaseElement {

        private FlowMetadataValue[] processMetadataValuesField;

        private string dummyAttributeField;

        [System.Xml.Serialization.XmlElementAttribute("processMetadataValues", Order=0)]
        public FlowMetadataValue[] processMetadataValues {
            get {
                return this.processMetadataValuesField;
            }
            set {
                this.processMetadataValuesField = value;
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
    public class FlowMetadataValue {

        private string nameField;

        private FlowElementReferenceOrValue valueField;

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
        public FlowElementReferenceOrValue value {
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
    public class FlowElementReferenceOrValue {

        private string apexValueField;

        private System.Nullable<bool> booleanValueField;

        private bool booleanValueFieldSpecified;

        private System.DateTime dateTimeValueField;

        private bool dateTimeValueFieldSpecified;

        private System.DateTime dateValueField;

        private bool dateValueFieldSpecified;

        private string elementReferenceField;

        private System.Nullable<double> numberValueField;

        private bool numberValueFieldSpecified;

        private string sobjectValueField;

        private string stringValueField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public string apexValue {
            get {
                return this.apexValueField;
            }
            set {
                this.apexValueField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public System.Nullable<bool> booleanValue {
            get {
                return this.booleanValueField;
            }
            set {
                this.booleanValueField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool booleanValueSpecified {
            get {
                return this.booleanValueFieldSpecified;
            }
            set {
                this.booleanValueFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime dateTimeValue {
            get {
                return this.dateTimeValueField;
            }
            set {
                this.dateTimeValueField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dateTimeValueSpecified {
            get {
                return this.dateTimeValueFieldSpecified;
            }
            set {
                this.dateTimeValueFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=3)]
        public System.DateTime dateValue {
            get {
                return this.dateValueField;
            }
            set {
                this.dateValueField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dateValueSpecified {
            get {
                return this.dateValueFieldSpecified;
            }
            set {
                this.dateValueFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string elementReference {
            get {
                return this.elementReferenceField;
            }
            set {
                this.elementReferenceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public System.Nullable<double> numberValue {
            get {
                return this.numberValueField;
            }
            set {
                this.numberValueField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool numberValueSpecified {
            get {
                return this.numberValueFieldSpecified;
            }
            set {
                this.numberValueFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public string sobjectValue {
            get {
                return this.sobjectValueField;
            }
            set {
                this.sobjectValueField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string stringValue {
            get {
                return this.stringValueField;
            }
            set {
                this.stringValueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class FlowConnector : FlowBaseElement {

        private bool isGoToField;

        private bool isGoToFieldSpecified;

        private string targetReferenceField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool isGoTo {
            get {
                return this.isGoToField;
            }
            set {
                this.isGoToField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isGoToSpecified {
            get {
                return this.isGoToFieldSpecified;
            }
            set {
                this.isGoToFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string targetReference {
            get {
                return this.targetReferenceField;
            }
            set {
                this.targetReferenceField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class FlowCategoryItems {

        private string flowField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string flow {
            get {
                return this.flowField;
            }
            set {
                this.flowField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class FlowChoiceUserInput : FlowBaseElement {

        private bool isRequiredField;

        private bool isRequiredFieldSpecified;

        private string promptTextField;

        private FlowInputValidationRule validationRuleField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool isRequired {
            get {
                return this.isRequiredField;
            }
            set {
                this.isRequiredField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isRequiredSpecified {
            get {
                return this.isRequiredFieldSpecified;
            }
            set {
                this.isRequiredFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string promptText {
            get {
                return this.promptTextField;
            }
            set {
                this.promptTextField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public FlowInputValidationRule validationRule {
            get {
                return this.validationRuleField;
            }
            set {
                this.validationRuleField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class FlowInputValidationRule {

        private string errorMessageField;

        private string formulaExpressionField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string errorMessage {
            get {
                return this.errorMessageField;
            }
            set {
                this.errorMessageField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string formulaExpression {
            get {
                return this.formulaExpressionField;
            }
            set {
                this.formulaExpressionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class FlowWaitEventOutputParameter : FlowBaseElement {

        private string assignToReferenceField;

        private string nameField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string assignToReference {
            get {
                return this.assignToReferenceField;
            }
            set {
                this.assignToReferenceField = value;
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
    public class Flow : Metadata {

        private FlowActionCall[] actionCallsField;

        private FlowApexPluginCall[] apexPluginCallsField;

        private System.Nullable<double> apiVersionField;

        private bool apiVersionFieldSpecified;

        private FlowAssignment[] assignmentsField;

        private string associatedRecordField;

        private FlowChoice[] choicesField;

        private FlowCollectionProcessor[] collectionProcessorsField;

        private FlowConstant[] constantsField;

        private FlowDecision[] decisionsField;

        private string descriptionField;

        private FlowDynamicChoiceSet[] dynamicChoiceSetsField;

        private FlowEnvironment[] environmentsField;

        private FlowFormula[] formulasField;

        private string interviewLabelField;

        private bool isAdditionalPermissionRequiredToRunField;

        private bool isAdditionalPermissionRequiredToRunFieldSpecified;

        private bool isOverridableField;

        private bool isOverridableFieldSpecified;

        private bool isTemplateField;

        private bool isTemplateFieldSpecified;

        private string labelField;

        private FlowLoop[] loopsField;

        private string migratedFromWorkflowRuleNameField;

        private FlowOrchestratedStage[] orchestratedStagesField;

        private string overriddenFlowField;

        private FlowMetadataValue[] processMetadataValuesField;

        private FlowProcessType processTypeField;

        private bool processTypeFieldSpecified;

        private FlowRecordCreate[] recordCreatesField;

        private FlowRecordDelete[] recordDeletesField;

        private FlowRecordLookup[] recordLookupsField;

        private FlowRecordRollback[] recordRollbacksField;

        private FlowRecordUpdate[] recordUpdatesField;

        private FlowRunInMode runInModeField;

        private bool runInModeFieldSpecified;

        private FlowScreen[] screensField;

        private string sourceTemplateField;

        private FlowStage[] stagesField;

        private FlowStart startField;

        private string startElementReferenceField;

        private FlowVersionStatus statusField;

        private bool statusFieldSpecified;

        private FlowStep[] stepsField;

        private FlowSubflow[] subflowsField;

        private FlowTextTemplate[] textTemplatesField;

        private string timeZoneSidKeyField;

        private FlowTransform[] transformsField;

        private System.Nullable<int> triggerOrderField;

        private bool triggerOrderFieldSpecified;

        private FlowVariable[] variablesField;

        private FlowWait[] waitsField;

        [System.Xml.Serialization.XmlElementAttribute("actionCalls", Order=0)]
        public FlowActionCall[] actionCalls {
            get {
                return this.actionCallsField;
            }
            set {
                this.actionCallsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("apexPluginCalls", Order=1)]
        public FlowApexPluginCall[] apexPluginCalls {
            get {
                return this.apexPluginCallsField;
            }
            set {
                this.apexPluginCallsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public System.Nullable<double> apiVersion {
            get {
                return this.apiVersionField;
            }
            set {
                this.apiVersionField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool apiVersionSpecified {
            get {
                return this.apiVersionFieldSpecified;
            }
            set {
                this.apiVersionFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("assignments", Order=3)]
        public FlowAssignment[] assignments {
            get {
                return this.assignmentsField;
            }
            set {
                this.assignmentsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string associatedRecord {
            get {
                return this.associatedRecordField;
            }
            set {
                this.associatedRecordField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("choices", Order=5)]
        public FlowChoice[] choices {
            get {
                return this.choicesField;
            }
            set {
                this.choicesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("collectionProcessors", Order=6)]
        public FlowCollectionProcessor[] collectionProcessors {
            get {
                return this.collectionProcessorsField;
            }
            set {
                this.collectionProcessorsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("constants", Order=7)]
        public FlowConstant[] constants {
            get {
                return this.constantsField;
            }
            set {
                this.constantsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("decisions", Order=8)]
        public FlowDecision[] decisions {
            get {
                return this.decisionsField;
            }
            set {
                this.decisionsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("dynamicChoiceSets", Order=10)]
        public FlowDynamicChoiceSet[] dynamicChoiceSets {
            get {
                return this.dynamicChoiceSetsField;
            }
            set {
                this.dynamicChoiceSetsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("environments", Order=11)]
        public FlowEnvironment[] environments {
            get {
                return this.environmentsField;
            }
            set {
                this.environmentsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("formulas", Order=12)]
        public FlowFormula[] formulas {
            get {
                return this.formulasField;
            }
            set {
                this.formulasField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string interviewLabel {
            get {
                return this.interviewLabelField;
            }
            set {
                this.interviewLabelField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public bool isAdditionalPermissionRequiredToRun {
            get {
                return this.isAdditionalPermissionRequiredToRunField;
            }
            set {
                this.isAdditionalPermissionRequiredToRunField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isAdditionalPermissionRequiredToRunSpecified {
            get {
                return this.isAdditionalPermissionRequiredToRunFieldSpecified;
            }
            set {
                this.isAdditionalPermissionRequiredToRunFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public bool isOverridable {
            get {
                return this.isOverridableField;
            }
            set {
                this.isOverridableField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isOverridableSpecified {
            get {
                return this.isOverridableFieldSpecified;
            }
            set {
                this.isOverridableFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public bool isTemplate {
            get {
                return this.isTemplateField;
            }
            set {
                this.isTemplateField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isTemplateSpecified {
            get {
                return this.isTemplateFieldSpecified;
            }
            set {
                this.isTemplateFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("loops", Order=18)]
        public FlowLoop[] loops {
            get {
                return this.loopsField;
            }
            set {
                this.loopsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string migratedFromWorkflowRuleName {
            get {
                return this.migratedFromWorkflowRuleNameField;
            }
            set {
                this.migratedFromWorkflowRuleNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("orchestratedStages", Order=20)]
        public FlowOrchestratedStage[] orchestratedStages {
            get {
                return this.orchestratedStagesField;
            }
            set {
                this.orchestratedStagesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public string overriddenFlow {
            get {
                return this.overriddenFlowField;
            }
            set {
                this.overriddenFlowField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("processMetadataValues", Order=22)]
        public FlowMetadataValue[] processMetadataValues {
            get {
                return this.processMetadataValuesField;
            }
            set {
                this.processMetadataValuesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public FlowProcessType processType {
            get {
                return this.processTypeField;
            }
            set {
                this.processTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool processTypeSpecified {
            get {
                return this.processTypeFieldSpecified;
            }
            set {
                this.processTypeFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("recordCreates", Order=24)]
        public FlowRecordCreate[] recordCreates {
            get {
                return this.recordCreatesField;
            }
            set {
                this.recordCreatesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("recordDeletes", Order=25)]
        public FlowRecordDelete[] recordDeletes {
            get {
                return this.recordDeletesField;
            }
            set {
                this.recordDeletesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("recordLookups", Order=26)]
        public FlowRecordLookup[] recordLookups {
            get {
                return this.recordLookupsField;
            }
            set {
                this.recordLookupsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("recordRollbacks", Order=27)]
        public FlowRecordRollback[] recordRollbacks {
            get {
                return this.recordRollbacksField;
            }
            set {
                this.recordRollbacksField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("recordUpdates", Order=28)]
        public FlowRecordUpdate[] recordUpdates {
            get {
                return this.recordUpdatesField;
            }
            set {
                this.recordUpdatesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public FlowRunInMode runInMode {
            get {
                return this.runInModeField;
            }
            set {
                this.runInModeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool runInModeSpecified {
            get {
                return this.runInModeFieldSpecified;
            }
            set {
                this.runInModeFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("screens", Order=30)]
        public FlowScreen[] screens {
            get {
                return this.screensField;
            }
            set {
                this.screensField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public string sourceTemplate {
            get {
                return this.sourceTemplateField;
            }
            set {
                this.sourceTemplateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("stages", Order=32)]
        public FlowStage[] stages {
            get {
                return this.stagesField;
            }
            set {
                this.stagesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public FlowStart start {
            get {
                return this.startField;
            }
            set {
                this.startField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public string startElementReference {
            get {
                return this.startElementReferenceField;
            }
            set {
                this.startElementReferenceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public FlowVersionStatus status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool statusSpecified {
            get {
                return this.statusFieldSpecified;
            }
            set {
                this.statusFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("steps", Order=36)]
        public FlowStep[] steps {
            get {
                return this.stepsField;
            }
            set {
                this.stepsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("subflows", Order=37)]
        public FlowSubflow[] subflows {
            get {
                return this.subflowsField;
            }
            set {
                this.subflowsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("textTemplates", Order=38)]
        public FlowTextTemplate[] textTemplates {
            get {
                return this.textTemplatesField;
            }
            set {
                this.textTemplatesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=39)]
        public string timeZoneSidKey {
            get {
                return this.timeZoneSidKeyField;
            }
            set {
                this.timeZoneSidKeyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("transforms", Order=40)]
        public FlowTransform[] transforms {
            get {
                return this.transformsField;
            }
            set {
                this.transformsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=41)]
        public System.Nullable<int> triggerOrder {
            get {
                return this.triggerOrderField;
            }
            set {
                this.triggerOrderField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool triggerOrderSpecified {
            get {
                return this.triggerOrderFieldSpecified;
            }
            set {
                this.triggerOrderFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("variables", Order=42)]
        public FlowVariable[] variables {
            get {
                return this.variablesField;
            }
            set {
                this.variablesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("waits", Order=43)]
        public FlowWait[] waits {
            get {
                return this.waitsField;
            }
            set {
                this.waitsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class FlowActionCall : FlowNode {

        private string actionNameField;

        private InvocableActionType actionTypeField;

        private FlowConnector connectorField;

        private FlowDataTypeMapping[] dataTypeMappingsField;

        private FlowConnector faultConnectorField;

        private FlowTransactionModel flowTransactionModelField;

        private bool flowTransactionModelFieldSpecified;

        private FlowActionCallInputParameter[] inputParametersField;

        private FlowActionCallOutputParameter[] outputParametersField;

        private bool storeOutputAutomaticallyField;

        private bool storeOutputAutomaticallyFieldSpecified;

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

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public FlowConnector connector {
            get {
                return this.connectorField;
            }
            set {
                this.connectorField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("dataTypeMappings", Order=3)]
        public FlowDataTypeMapping[] dataTypeMappings {
            get {
                return this.dataTypeMappingsField;
            }
            set {
                this.dataTypeMappingsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public FlowConnector faultConnector {
            get {
                return this.faultConnectorField;
            }
            set {
                this.faultConnectorField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public FlowTransactionModel flowTransactionModel {
            get {
                return this.flowTransactionModelField;
            }
            set {
                this.flowTransactionModelField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flowTransactionModelSpecified {
            get {
                return this.flowTransactionModelFieldSpecified;
            }
            set {
                this.flowTransactionModelFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("inputParameters", Order=6)]
        public FlowActionCallInputParameter[] inputParameters {
            get {
                return this.inputParametersField;
            }
            set {
                this.inputParametersField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("outputParameters", Order=7)]
        public FlowActionCallOutputParameter[] outputParameters {
            get {
                return this.outputParametersField;
            }
            set {
                this.outputParametersField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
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

}
