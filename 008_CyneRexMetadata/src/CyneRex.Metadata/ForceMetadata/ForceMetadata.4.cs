namespace CyneRex.Metadata.ForceMetadata {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReportFolder))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EmailTemplateFolder))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EmailFolder))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DocumentFolder))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DashboardFolder))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class Folder : Metadata {
        
        private FolderAccessTypes accessTypeField;
        
        private bool accessTypeFieldSpecified;
        
        private FolderShare[] folderSharesField;
        
        private string nameField;
        
        private PublicFolderAccess publicFolderAccessField;
        
        private bool publicFolderAccessFieldSpecified;
        
        private SharedTo sharedToField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public FolderAccessTypes accessType {
            get {
                return this.accessTypeField;
            }
            set {
                this.accessTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool accessTypeSpecified {
            get {
                return this.accessTypeFieldSpecified;
            }
            set {
                this.accessTypeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("folderShares", Order=1)]
        public FolderShare[] folderShares {
            get {
                return this.folderSharesField;
            }
            set {
                this.folderSharesField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public PublicFolderAccess publicFolderAccess {
            get {
                return this.publicFolderAccessField;
            }
            set {
                this.publicFolderAccessField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool publicFolderAccessSpecified {
            get {
                return this.publicFolderAccessFieldSpecified;
            }
            set {
                this.publicFolderAccessFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public SharedTo sharedTo {
            get {
                return this.sharedToField;
            }
            set {
                this.sharedToField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class ReportFolder : Folder {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class EmailTemplateFolder : Folder {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class EmailFolder : Folder {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class DocumentFolder : Folder {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class DashboardFolder : Folder {
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class FlowTest : Metadata {
        
        private string descriptionField;
        
        private string flowApiNameField;
        
        private string labelField;
        
        private FlowTestPoint[] testPointsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string flowApiName {
            get {
                return this.flowApiNameField;
            }
            set {
                this.flowApiNameField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("testPoints", Order=3)]
        public FlowTestPoint[] testPoints {
            get {
                return this.testPointsField;
            }
            set {
                this.testPointsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class FlowTestPoint {
        
        private FlowTestAssertion[] assertionsField;
        
        private string elementApiNameField;
        
        private FlowTestParameter[] parametersField;
        
        [System.Xml.Serialization.XmlElementAttribute("assertions", Order=0)]
        public FlowTestAssertion[] assertions {
            get {
                return this.assertionsField;
            }
            set {
                this.assertionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string elementApiName {
            get {
                return this.elementApiNameField;
            }
            set {
                this.elementApiNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("parameters", Order=2)]
        public FlowTestParameter[] parameters {
            get {
                return this.parametersField;
            }
            set {
                this.parametersField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class FlowTestAssertion {
        
        private FlowTestCondition[] conditionsField;
        
        private string errorMessageField;
        
        [System.Xml.Serialization.XmlElementAttribute("conditions", Order=0)]
        public FlowTestCondition[] conditions {
            get {
                return this.conditionsField;
            }
            set {
                this.conditionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string errorMessage {
            get {
                return this.errorMessageField;
            }
            set {
                this.errorMessageField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class FlowTestCondition {
        
        private string leftValueReferenceField;
        
        private FlowComparisonOperator operatorField;
        
        private FlowTestReferenceOrValue rightValueField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string leftValueReference {
            get {
                return this.leftValueReferenceField;
            }
            set {
                this.leftValueReferenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public FlowComparisonOperator @operator {
            get {
                return this.operatorField;
            }
            set {
                this.operatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public FlowTestReferenceOrValue rightValue {
            get {
                return this.rightValueField;
            }
            set {
                this.rightValueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class FlowTestReferenceOrValue {
        
        private System.Nullable<bool> booleanValueField;
        
        private bool booleanValueFieldSpecified;
        
        private System.DateTime dateTimeValueField;
        
        private bool dateTimeValueFieldSpecified;
        
        private System.DateTime dateValueField;
        
        private bool dateValueFieldSpecified;
        
        private System.Nullable<double> numberValueField;
        
        private bool numberValueFieldSpecified;
        
        private string sobjectValueField;
        
        private string stringValueField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=2)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public string sobjectValue {
            get {
                return this.sobjectValueField;
            }
            set {
                this.sobjectValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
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
    public class FlowTestParameter {
        
        private string leftValueReferenceField;
        
        private FlowTestParameterType typeField;
        
        private FlowTestReferenceOrValue valueField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string leftValueReference {
            get {
                return this.leftValueReferenceField;
            }
            set {
                this.leftValueReferenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public FlowTestParameterType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public FlowTestReferenceOrValue value {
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
    public class FlowSettings : Metadata {
        
        private bool canDebugFlowAsAnotherUserField;
        
        private bool canDebugFlowAsAnotherUserFieldSpecified;
        
        private bool doesEnforceApexCpuTimeLimitField;
        
        private bool doesEnforceApexCpuTimeLimitFieldSpecified;
        
        private bool doesFormulaEnforceDataAccessField;
        
        private bool doesFormulaEnforceDataAccessFieldSpecified;
        
        private bool doesFormulaGenerateHtmlOutputField;
        
        private bool doesFormulaGenerateHtmlOutputFieldSpecified;
        
        private bool enableFlowBREncodedFixEnabledField;
        
        private bool enableFlowBREncodedFixEnabledFieldSpecified;
        
        private bool enableFlowCustomPropertyEditorField;
        
        private bool enableFlowCustomPropertyEditorFieldSpecified;
        
        private bool enableFlowDeployAsActiveEnabledField;
        
        private bool enableFlowDeployAsActiveEnabledFieldSpecified;
        
        private bool enableFlowFieldFilterEnabledField;
        
        private bool enableFlowFieldFilterEnabledFieldSpecified;
        
        private bool enableFlowFormulasFixEnabledField;
        
        private bool enableFlowFormulasFixEnabledFieldSpecified;
        
        private bool enableFlowInterviewSharingEnabledField;
        
        private bool enableFlowInterviewSharingEnabledFieldSpecified;
        
        private bool enableFlowNullPreviousValueFixField;
        
        private bool enableFlowNullPreviousValueFixFieldSpecified;
        
        private bool enableFlowPauseEnabledField;
        
        private bool enableFlowPauseEnabledFieldSpecified;
        
        private bool enableFlowReactiveScreensField;
        
        private bool enableFlowReactiveScreensFieldSpecified;
        
        private bool enableFlowUseApexExceptionEmailField;
        
        private bool enableFlowUseApexExceptionEmailFieldSpecified;
        
        private bool enableFlowViaRestUsesUserCtxtField;
        
        private bool enableFlowViaRestUsesUserCtxtFieldSpecified;
        
        private bool enableLightningRuntimeEnabledField;
        
        private bool enableLightningRuntimeEnabledFieldSpecified;
        
        private bool isAccessToInvokedApexRequiredField;
        
        private bool isAccessToInvokedApexRequiredFieldSpecified;
        
        private bool isApexPluginAccessModifierRespectedField;
        
        private bool isApexPluginAccessModifierRespectedFieldSpecified;
        
        private bool isEnhancedFlowListViewVisibleField;
        
        private bool isEnhancedFlowListViewVisibleFieldSpecified;
        
        private bool isFlowApexContextRetiredField;
        
        private bool isFlowApexContextRetiredFieldSpecified;
        
        private bool isFlowBlockAccessToSessionIDEnabledField;
        
        private bool isFlowBlockAccessToSessionIDEnabledFieldSpecified;
        
        private bool isManageFlowRequiredForAutomationChartsField;
        
        private bool isManageFlowRequiredForAutomationChartsFieldSpecified;
        
        private bool isSupportRollbackOnErrorForApexInvocableActionsEnabledField;
        
        private bool isSupportRollbackOnErrorForApexInvocableActionsEnabledFieldSpecified;
        
        private bool isTimeResumedInSameRunContextField;
        
        private bool isTimeResumedInSameRunContextFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool canDebugFlowAsAnotherUser {
            get {
                return this.canDebugFlowAsAnotherUserField;
            }
            set {
                this.canDebugFlowAsAnotherUserField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool canDebugFlowAsAnotherUserSpecified {
            get {
                return this.canDebugFlowAsAnotherUserFieldSpecified;
            }
            set {
                this.canDebugFlowAsAnotherUserFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool doesEnforceApexCpuTimeLimit {
            get {
                return this.doesEnforceApexCpuTimeLimitField;
            }
            set {
                this.doesEnforceApexCpuTimeLimitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool doesEnforceApexCpuTimeLimitSpecified {
            get {
                return this.doesEnforceApexCpuTimeLimitFieldSpecified;
            }
            set {
                this.doesEnforceApexCpuTimeLimitFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool doesFormulaEnforceDataAccess {
            get {
                return this.doesFormulaEnforceDataAccessField;
            }
            set {
                this.doesFormulaEnforceDataAccessField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool doesFormulaEnforceDataAccessSpecified {
            get {
                return this.doesFormulaEnforceDataAccessFieldSpecified;
            }
            set {
                this.doesFormulaEnforceDataAccessFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool doesFormulaGenerateHtmlOutput {
            get {
                return this.doesFormulaGenerateHtmlOutputField;
            }
            set {
                this.doesFormulaGenerateHtmlOutputField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool doesFormulaGenerateHtmlOutputSpecified {
            get {
                return this.doesFormulaGenerateHtmlOutputFieldSpecified;
            }
            set {
                this.doesFormulaGenerateHtmlOutputFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool enableFlowBREncodedFixEnabled {
            get {
                return this.enableFlowBREncodedFixEnabledField;
            }
            set {
                this.enableFlowBREncodedFixEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableFlowBREncodedFixEnabledSpecified {
            get {
                return this.enableFlowBREncodedFixEnabledFieldSpecified;
            }
            set {
                this.enableFlowBREncodedFixEnabledFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool enableFlowCustomPropertyEditor {
            get {
                return this.enableFlowCustomPropertyEditorField;
            }
            set {
                this.enableFlowCustomPropertyEditorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableFlowCustomPropertyEditorSpecified {
            get {
                return this.enableFlowCustomPropertyEditorFieldSpecified;
            }
            set {
                this.enableFlowCustomPropertyEditorFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool enableFlowDeployAsActiveEnabled {
            get {
                return this.enableFlowDeployAsActiveEnabledField;
            }
            set {
                this.enableFlowDeployAsActiveEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableFlowDeployAsActiveEnabledSpecified {
            get {
                return this.enableFlowDeployAsActiveEnabledFieldSpecified;
            }
            set {
                this.enableFlowDeployAsActiveEnabledFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool enableFlowFieldFilterEnabled {
            get {
                return this.enableFlowFieldFilterEnabledField;
            }
            set {
                this.enableFlowFieldFilterEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableFlowFieldFilterEnabledSpecified {
            get {
                return this.enableFlowFieldFilterEnabledFieldSpecified;
            }
            set {
                this.enableFlowFieldFilterEnabledFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public bool enableFlowFormulasFixEnabled {
            get {
                return this.enableFlowFormulasFixEnabledField;
            }
            set {
                this.enableFlowFormulasFixEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableFlowFormulasFixEnabledSpecified {
            get {
                return this.enableFlowFormulasFixEnabledFieldSpecified;
            }
            set {
                this.enableFlowFormulasFixEnabledFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public bool enableFlowInterviewSharingEnabled {
            get {
                return this.enableFlowInterviewSharingEnabledField;
            }
            set {
                this.enableFlowInterviewSharingEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableFlowInterviewSharingEnabledSpecified {
            get {
                return this.enableFlowInterviewSharingEnabledFieldSpecified;
            }
            set {
                this.enableFlowInterviewSharingEnabledFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public bool enableFlowNullPreviousValueFix {
            get {
                return this.enableFlowNullPreviousValueFixField;
            }
            set {
                this.enableFlowNullPreviousValueFixField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableFlowNullPreviousValueFixSpecified {
            get {
                return this.enableFlowNullPreviousValueFixFieldSpecified;
            }
            set {
                this.enableFlowNullPreviousValueFixFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public bool enableFlowPauseEnabled {
            get {
                return this.enableFlowPauseEnabledField;
            }
            set {
                this.enableFlowPauseEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableFlowPauseEnabledSpecified {
            get {
                return this.enableFlowPauseEnabledFieldSpecified;
            }
            set {
                this.enableFlowPauseEnabledFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public bool enableFlowReactiveScreens {
            get {
                return this.enableFlowReactiveScreensField;
            }
            set {
                this.enableFlowReactiveScreensField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableFlowReactiveScreensSpecified {
            get {
                return this.enableFlowReactiveScreensFieldSpecified;
            }
            set {
                this.enableFlowReactiveScreensFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public bool enableFlowUseApexExceptionEmail {
            get {
                return this.enableFlowUseApexExceptionEmailField;
            }
            set {
                this.enableFlowUseApexExceptionEmailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableFlowUseApexExceptionEmailSpecified {
            get {
                return this.enableFlowUseApexExceptionEmailFieldSpecified;
            }
            set {
                this.enableFlowUseApexExceptionEmailFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public bool enableFlowViaRestUsesUserCtxt {
            get {
                return this.enableFlowViaRestUsesUserCtxtField;
            }
            set {
                this.enableFlowViaRestUsesUserCtxtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableFlowViaRestUsesUserCtxtSpecified {
            get {
                return this.enableFlowViaRestUsesUserCtxtFieldSpecified;
            }
            set {
                this.enableFlowViaRestUsesUserCtxtFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public bool enableLightningRuntimeEnabled {
            get {
                return this.enableLightningRuntimeEnabledField;
            }
            set {
                this.enableLightningRuntimeEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableLightningRuntimeEnabledSpecified {
            get {
                return this.enableLightningRuntimeEnabledFieldSpecified;
            }
            set {
                this.enableLightningRuntimeEnabledFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public bool isAccessToInvokedApexRequired {
            get {
                return this.isAccessToInvokedApexRequiredField;
            }
            set {
                this.isAccessToInvokedApexRequiredField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isAccessToInvokedApexRequiredSpecified {
            get {
                return this.isAccessToInvokedApexRequiredFieldSpecified;
            }
            set {
                this.isAccessToInvokedApexRequiredFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public bool isApexPluginAccessModifierRespected {
            get {
                return this.isApexPluginAccessModifierRespectedField;
            }
            set {
                this.isApexPluginAccessModifierRespectedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isApexPluginAccessModifierRespectedSpecified {
            get {
                return this.isApexPluginAccessModifierRespectedFieldSpecified;
            }
            set {
                this.isApexPluginAccessModifierRespectedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public bool isEnhancedFlowListViewVisible {
            get {
                return this.isEnhancedFlowListViewVisibleField;
            }
            set {
                this.isEnhancedFlowListViewVisibleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isEnhancedFlowListViewVisibleSpecified {
            get {
                return this.isEnhancedFlowListViewVisibleFieldSpecified;
            }
            set {
                this.isEnhancedFlowListViewVisibleFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public bool isFlowApexContextRetired {
            get {
                return this.isFlowApexContextRetiredField;
            }
            set {
                this.isFlowApexContextRetiredField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isFlowApexContextRetiredSpecified {
            get {
                return this.isFlowApexContextRetiredFieldSpecified;
            }
            set {
                this.isFlowApexContextRetiredFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public bool isFlowBlockAccessToSessionIDEnabled {
            get {
                return this.isFlowBlockAccessToSessionIDEnabledField;
            }
            set {
                this.isFlowBlockAccessToSessionIDEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isFlowBlockAccessToSessionIDEnabledSpecified {
            get {
                return this.isFlowBlockAccessToSessionIDEnabledFieldSpecified;
            }
            set {
                this.isFlowBlockAccessToSessionIDEnabledFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public bool isManageFlowRequiredForAutomationCharts {
            get {
                return this.isManageFlowRequiredForAutomationChartsField;
            }
            set {
                this.isManageFlowRequiredForAutomationChartsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isManageFlowRequiredForAutomationChartsSpecified {
            get {
                return this.isManageFlowRequiredForAutomationChartsFieldSpecified;
            }
            set {
                this.isManageFlowRequiredForAutomationChartsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public bool isSupportRollbackOnErrorForApexInvocableActionsEnabled {
            get {
                return this.isSupportRollbackOnErrorForApexInvocableActionsEnabledField;
            }
            set {
                this.isSupportRollbackOnErrorForApexInvocableActionsEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isSupportRollbackOnErrorForApexInvocableActionsEnabledSpecified {
            get {
                return this.isSupportRollbackOnErrorForApexInvocableActionsEnabledFieldSpecified;
            }
            set {
                this.isSupportRollbackOnErrorForApexInvocableActionsEnabledFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public bool isTimeResumedInSameRunContext {
            get {
                return this.isTimeResumedInSameRunContextField;
            }
            set {
                this.isTimeResumedInSameRunContextField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isTimeResumedInSameRunContextSpecified {
            get {
                return this.isTimeResumedInSameRunContextFieldSpecified;
            }
            set {
                this.isTimeResumedInSameRunContextFieldSpecified = value;
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class FlowDefinition : Metadata {
        
        private int activeVersionNumberField;
        
        private bool activeVersionNumberFieldSpecified;
        
        private string descriptionField;
        
        private string masterLabelField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int activeVersionNumber {
            get {
                return this.activeVersionNumberField;
            }
            set {
                this.activeVersionNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool activeVersionNumberSpecified {
            get {
                return this.activeVersionNumberFieldSpecified;
            }
            set {
                this.activeVersionNumberFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string masterLabel {
            get {
                return this.masterLabelField;
            }
            set {
                this.masterLabelField = value;
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class FlowCategory : Metadata {
        
        private string descriptionField;
        
        private FlowCategoryItems[] flowCategoryItemsField;
        
        private string masterLabelField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("flowCategoryItems", Order=1)]
        public FlowCategoryItems[] flowCategoryItems {
            get {
                return this.flowCategoryItemsField;
            }
            set {
                this.flowCategoryItemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string masterLabel {
            get {
                return this.masterLabelField;
            }
            set {
                this.masterLabelField = value;
            }
        }
    }
}
