namespace CyneRex.Metadata.ForceMetadata;

[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.Se" +
    "rviceModel.Svcutil", "2.1.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
public partial class AccountingSettings : Metadata {
    
    private bool enableAccountingSubledgerField;
    
    private bool enableAccountingSubledgerFieldSpecified;
    
    private bool enableFinancePeriodField;
    
    private bool enableFinancePeriodFieldSpecified;
    
    private bool enablePaymentMethodAdjustField;
    
    private bool enablePaymentMethodAdjustFieldSpecified;
    
    private bool enableScheduledJobField;
    
    private bool enableScheduledJobFieldSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public bool enableAccountingSubledger {
        get {
            return this.enableAccountingSubledgerField;
        }
        set {
            this.enableAccountingSubledgerField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableAccountingSubledgerSpecified {
        get {
            return this.enableAccountingSubledgerFieldSpecified;
        }
        set {
            this.enableAccountingSubledgerFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public bool enableFinancePeriod {
        get {
            return this.enableFinancePeriodField;
        }
        set {
            this.enableFinancePeriodField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableFinancePeriodSpecified {
        get {
            return this.enableFinancePeriodFieldSpecified;
        }
        set {
            this.enableFinancePeriodFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public bool enablePaymentMethodAdjust {
        get {
            return this.enablePaymentMethodAdjustField;
        }
        set {
            this.enablePaymentMethodAdjustField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enablePaymentMethodAdjustSpecified {
        get {
            return this.enablePaymentMethodAdjustFieldSpecified;
        }
        set {
            this.enablePaymentMethodAdjustFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public bool enableScheduledJob {
        get {
            return this.enableScheduledJobField;
        }
        set {
            this.enableScheduledJobField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableScheduledJobSpecified {
        get {
            return this.enableScheduledJobFieldSpecified;
        }
        set {
            this.enableScheduledJobFieldSpecified = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.Se" +
    "rviceModel.Svcutil", "2.1.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
public partial class MailMergeSettings : Metadata {
    
    private bool enableExtendedMailMergeField;
    
    private bool enableExtendedMailMergeFieldSpecified;
    
    private bool saveMailMergeDocsAsSalesforceDocsField;
    
    private bool saveMailMergeDocsAsSalesforceDocsFieldSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public bool enableExtendedMailMerge {
        get {
            return this.enableExtendedMailMergeField;
        }
        set {
            this.enableExtendedMailMergeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableExtendedMailMergeSpecified {
        get {
            return this.enableExtendedMailMergeFieldSpecified;
        }
        set {
            this.enableExtendedMailMergeFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public bool saveMailMergeDocsAsSalesforceDocs {
        get {
            return this.saveMailMergeDocsAsSalesforceDocsField;
        }
        set {
            this.saveMailMergeDocsAsSalesforceDocsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool saveMailMergeDocsAsSalesforceDocsSpecified {
        get {
            return this.saveMailMergeDocsAsSalesforceDocsFieldSpecified;
        }
        set {
            this.saveMailMergeDocsAsSalesforceDocsFieldSpecified = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.Se" +
    "rviceModel.Svcutil", "2.1.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
public partial class WorkforceEngagementSettings : Metadata {
    
    private bool enableHistoricalAdherenceField;
    
    private bool enableHistoricalAdherenceFieldSpecified;
    
    private bool enableIndividualAdherenceField;
    
    private bool enableIndividualAdherenceFieldSpecified;
    
    private bool enableIntradayManagementField;
    
    private bool enableIntradayManagementFieldSpecified;
    
    private bool enableMachineLearningForecastingField;
    
    private bool enableMachineLearningForecastingFieldSpecified;
    
    private bool enableRealTimeAdherenceField;
    
    private bool enableRealTimeAdherenceFieldSpecified;
    
    private bool enableWorkforceEngagementField;
    
    private bool enableWorkforceEngagementFieldSpecified;
    
    private bool enableWorkforceEngagementConfigurationField;
    
    private bool enableWorkforceEngagementConfigurationFieldSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public bool enableHistoricalAdherence {
        get {
            return this.enableHistoricalAdherenceField;
        }
        set {
            this.enableHistoricalAdherenceField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableHistoricalAdherenceSpecified {
        get {
            return this.enableHistoricalAdherenceFieldSpecified;
        }
        set {
            this.enableHistoricalAdherenceFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public bool enableIndividualAdherence {
        get {
            return this.enableIndividualAdherenceField;
        }
        set {
            this.enableIndividualAdherenceField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableIndividualAdherenceSpecified {
        get {
            return this.enableIndividualAdherenceFieldSpecified;
        }
        set {
            this.enableIndividualAdherenceFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public bool enableIntradayManagement {
        get {
            return this.enableIntradayManagementField;
        }
        set {
            this.enableIntradayManagementField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableIntradayManagementSpecified {
        get {
            return this.enableIntradayManagementFieldSpecified;
        }
        set {
            this.enableIntradayManagementFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public bool enableMachineLearningForecasting {
        get {
            return this.enableMachineLearningForecastingField;
        }
        set {
            this.enableMachineLearningForecastingField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableMachineLearningForecastingSpecified {
        get {
            return this.enableMachineLearningForecastingFieldSpecified;
        }
        set {
            this.enableMachineLearningForecastingFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public bool enableRealTimeAdherence {
        get {
            return this.enableRealTimeAdherenceField;
        }
        set {
            this.enableRealTimeAdherenceField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableRealTimeAdherenceSpecified {
        get {
            return this.enableRealTimeAdherenceFieldSpecified;
        }
        set {
            this.enableRealTimeAdherenceFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public bool enableWorkforceEngagement {
        get {
            return this.enableWorkforceEngagementField;
        }
        set {
            this.enableWorkforceEngagementField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableWorkforceEngagementSpecified {
        get {
            return this.enableWorkforceEngagementFieldSpecified;
        }
        set {
            this.enableWorkforceEngagementFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public bool enableWorkforceEngagementConfiguration {
        get {
            return this.enableWorkforceEngagementConfigurationField;
        }
        set {
            this.enableWorkforceEngagementConfigurationField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableWorkforceEngagementConfigurationSpecified {
        get {
            return this.enableWorkforceEngagementConfigurationFieldSpecified;
        }
        set {
            this.enableWorkforceEngagementConfigurationFieldSpecified = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.Se" +
    "rviceModel.Svcutil", "2.1.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
public partial class DataImportManagementSettings : Metadata {
    
    private bool enableDataConnectorHubspotField;
    
    private bool enableDataConnectorHubspotFieldSpecified;
    
    private bool enableEasyImportField;
    
    private bool enableEasyImportFieldSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public bool enableDataConnectorHubspot {
        get {
            return this.enableDataConnectorHubspotField;
        }
        set {
            this.enableDataConnectorHubspotField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableDataConnectorHubspotSpecified {
        get {
            return this.enableDataConnectorHubspotFieldSpecified;
        }
        set {
            this.enableDataConnectorHubspotFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public bool enableEasyImport {
        get {
            return this.enableEasyImportField;
        }
        set {
            this.enableEasyImportField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableEasyImportSpecified {
        get {
            return this.enableEasyImportFieldSpecified;
        }
        set {
            this.enableEasyImportFieldSpecified = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.Se" +
    "rviceModel.Svcutil", "2.1.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
public partial class PlatformSlackSettings : Metadata {
    
    private bool enableSlackServiceField;
    
    private bool enableSlackServiceFieldSpecified;
    
    private bool enableSlackServiceAlertsField;
    
    private bool enableSlackServiceAlertsFieldSpecified;
    
    private bool slackCapabilitiesEnabledField;
    
    private bool slackCapabilitiesEnabledFieldSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public bool enableSlackService {
        get {
            return this.enableSlackServiceField;
        }
        set {
            this.enableSlackServiceField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableSlackServiceSpecified {
        get {
            return this.enableSlackServiceFieldSpecified;
        }
        set {
            this.enableSlackServiceFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public bool enableSlackServiceAlerts {
        get {
            return this.enableSlackServiceAlertsField;
        }
        set {
            this.enableSlackServiceAlertsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableSlackServiceAlertsSpecified {
        get {
            return this.enableSlackServiceAlertsFieldSpecified;
        }
        set {
            this.enableSlackServiceAlertsFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public bool slackCapabilitiesEnabled {
        get {
            return this.slackCapabilitiesEnabledField;
        }
        set {
            this.slackCapabilitiesEnabledField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool slackCapabilitiesEnabledSpecified {
        get {
            return this.slackCapabilitiesEnabledFieldSpecified;
        }
        set {
            this.slackCapabilitiesEnabledFieldSpecified = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.Se" +
    "rviceModel.Svcutil", "2.1.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
public partial class RelatedRecordAssocCriteria : Metadata {
    
    private string associationHandlerApexClassField;
    
    private AssociationType associationTypeField;
    
    private string descriptionField;
    
    private AssociationEventType eventTypeField;
    
    private bool isProtectedField;
    
    private bool isProtectedFieldSpecified;
    
    private string masterLabelField;
    
    private string preConditionField;
    
    private string referenceObjectField;
    
    private string selectedOwnerFieldField;
    
    private AssociationStatusType statusField;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string associationHandlerApexClass {
        get {
            return this.associationHandlerApexClassField;
        }
        set {
            this.associationHandlerApexClassField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public AssociationType associationType {
        get {
            return this.associationTypeField;
        }
        set {
            this.associationTypeField = value;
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
    public AssociationEventType eventType {
        get {
            return this.eventTypeField;
        }
        set {
            this.eventTypeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public bool isProtected {
        get {
            return this.isProtectedField;
        }
        set {
            this.isProtectedField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool isProtectedSpecified {
        get {
            return this.isProtectedFieldSpecified;
        }
        set {
            this.isProtectedFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public string masterLabel {
        get {
            return this.masterLabelField;
        }
        set {
            this.masterLabelField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public string preCondition {
        get {
            return this.preConditionField;
        }
        set {
            this.preConditionField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public string referenceObject {
        get {
            return this.referenceObjectField;
        }
        set {
            this.referenceObjectField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=8)]
    public string selectedOwnerField {
        get {
            return this.selectedOwnerFieldField;
        }
        set {
            this.selectedOwnerFieldField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=9)]
    public AssociationStatusType status {
        get {
            return this.statusField;
        }
        set {
            this.statusField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.Se" +
    "rviceModel.Svcutil", "2.1.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
public partial class PortalDelegablePermissionSet : Metadata {
    
    private bool isProtectedField;
    
    private bool isProtectedFieldSpecified;
    
    private string masterLabelField;
    
    private string permissionSetField;
    
    private string profileField;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public bool isProtected {
        get {
            return this.isProtectedField;
        }
        set {
            this.isProtectedField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool isProtectedSpecified {
        get {
            return this.isProtectedFieldSpecified;
        }
        set {
            this.isProtectedFieldSpecified = value;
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
    public string permissionSet {
        get {
            return this.permissionSetField;
        }
        set {
            this.permissionSetField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public string profile {
        get {
            return this.profileField;
        }
        set {
            this.profileField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.Se" +
    "rviceModel.Svcutil", "2.1.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
public partial class SchedulingRule : Metadata {
    
    private bool isProtectedField;
    
    private bool isProtectedFieldSpecified;
    
    private string masterLabelField;
    
    private SchedulingCategory schedulingCategoryField;
    
    private SchedulingRuleParameter[] schedulingRuleParametersField;
    
    private SchedulingRuleType schedulingRuleTypeField;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public bool isProtected {
        get {
            return this.isProtectedField;
        }
        set {
            this.isProtectedField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool isProtectedSpecified {
        get {
            return this.isProtectedFieldSpecified;
        }
        set {
            this.isProtectedFieldSpecified = value;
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
    public SchedulingCategory schedulingCategory {
        get {
            return this.schedulingCategoryField;
        }
        set {
            this.schedulingCategoryField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("schedulingRuleParameters", Order=3)]
    public SchedulingRuleParameter[] schedulingRuleParameters {
        get {
            return this.schedulingRuleParametersField;
        }
        set {
            this.schedulingRuleParametersField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public SchedulingRuleType schedulingRuleType {
        get {
            return this.schedulingRuleTypeField;
        }
        set {
            this.schedulingRuleTypeField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.Se" +
    "rviceModel.Svcutil", "2.1.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
public partial class SchedulingRuleParameter {
    
    private SchedulingParameterKey schedulingParameterKeyField;
    
    private string valueField;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public SchedulingParameterKey schedulingParameterKey {
        get {
            return this.schedulingParameterKeyField;
        }
        set {
            this.schedulingParameterKeyField = value;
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

[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.Se" +
    "rviceModel.Svcutil", "2.1.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
public partial class CareLimitType : Metadata {
    
    private bool isProtectedField;
    
    private bool isProtectedFieldSpecified;
    
    private string limitTypeField;
    
    private string masterLabelField;
    
    private CareLimitTypeMetricType metricTypeField;
    
    private bool metricTypeFieldSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public bool isProtected {
        get {
            return this.isProtectedField;
        }
        set {
            this.isProtectedField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool isProtectedSpecified {
        get {
            return this.isProtectedFieldSpecified;
        }
        set {
            this.isProtectedFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public string limitType {
        get {
            return this.limitTypeField;
        }
        set {
            this.limitTypeField = value;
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
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public CareLimitTypeMetricType metricType {
        get {
            return this.metricTypeField;
        }
        set {
            this.metricTypeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool metricTypeSpecified {
        get {
            return this.metricTypeFieldSpecified;
        }
        set {
            this.metricTypeFieldSpecified = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.Se" +
    "rviceModel.Svcutil", "2.1.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
public partial class CareSystemFieldMapping : Metadata {
    
    private string externalIdFieldField;
    
    private bool isActiveField;
    
    private bool isActiveFieldSpecified;
    
    private bool isProtectedField;
    
    private bool isProtectedFieldSpecified;
    
    private string masterLabelField;
    
    private SourceSystemFieldRole roleField;
    
    private string sourceSystemField;
    
    private string targetObjectField;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string externalIdField {
        get {
            return this.externalIdFieldField;
        }
        set {
            this.externalIdFieldField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public bool isActive {
        get {
            return this.isActiveField;
        }
        set {
            this.isActiveField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool isActiveSpecified {
        get {
            return this.isActiveFieldSpecified;
        }
        set {
            this.isActiveFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public bool isProtected {
        get {
            return this.isProtectedField;
        }
        set {
            this.isProtectedField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool isProtectedSpecified {
        get {
            return this.isProtectedFieldSpecified;
        }
        set {
            this.isProtectedFieldSpecified = value;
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
    public SourceSystemFieldRole role {
        get {
            return this.roleField;
        }
        set {
            this.roleField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public string sourceSystem {
        get {
            return this.sourceSystemField;
        }
        set {
            this.sourceSystemField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public string targetObject {
        get {
            return this.targetObjectField;
        }
        set {
            this.targetObjectField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.Se" +
    "rviceModel.Svcutil", "2.1.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
public partial class CareProviderSearchConfig : Metadata {
    
    private bool isActiveField;
    
    private bool isActiveFieldSpecified;
    
    private bool isProtectedField;
    
    private bool isProtectedFieldSpecified;
    
    private ProviderSearchObjectMapping mappedObjectField;
    
    private string masterLabelField;
    
    private string sourceFieldField;
    
    private string targetFieldField;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public bool isActive {
        get {
            return this.isActiveField;
        }
        set {
            this.isActiveField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool isActiveSpecified {
        get {
            return this.isActiveFieldSpecified;
        }
        set {
            this.isActiveFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public bool isProtected {
        get {
            return this.isProtectedField;
        }
        set {
            this.isProtectedField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool isProtectedSpecified {
        get {
            return this.isProtectedFieldSpecified;
        }
        set {
            this.isProtectedFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public ProviderSearchObjectMapping mappedObject {
        get {
            return this.mappedObjectField;
        }
        set {
            this.mappedObjectField = value;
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
    public string sourceField {
        get {
            return this.sourceFieldField;
        }
        set {
            this.sourceFieldField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public string targetField {
        get {
            return this.targetFieldField;
        }
        set {
            this.targetFieldField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.Se" +
    "rviceModel.Svcutil", "2.1.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
public partial class ActionableListDefinition : Metadata {
    
    private ActionableListDatasetColumn[] actionableListDatasetColumnsField;
    
    private ActionableListMemberStatus[] actionableListMemberStatusesField;
    
    private string batchCalcJobDefinitionField;
    
    private string datasetNameField;
    
    private string edgeMartField;
    
    private bool isActiveField;
    
    private bool isActiveFieldSpecified;
    
    private bool isProtectedField;
    
    private bool isProtectedFieldSpecified;
    
    private string masterLabelField;
    
    private string objectNameField;
    
    [System.Xml.Serialization.XmlElementAttribute("actionableListDatasetColumns", Order=0)]
    public ActionableListDatasetColumn[] actionableListDatasetColumns {
        get {
            return this.actionableListDatasetColumnsField;
        }
        set {
            this.actionableListDatasetColumnsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("actionableListMemberStatuses", Order=1)]
    public ActionableListMemberStatus[] actionableListMemberStatuses {
        get {
            return this.actionableListMemberStatusesField;
        }
        set {
            this.actionableListMemberStatusesField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public string batchCalcJobDefinition {
        get {
            return this.batchCalcJobDefinitionField;
        }
        set {
            this.batchCalcJobDefinitionField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public string datasetName {
        get {
            return this.datasetNameField;
        }
        set {
            this.datasetNameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public string edgeMart {
        get {
            return this.edgeMartField;
        }
        set {
            this.edgeMartField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public bool isActive {
        get {
            return this.isActiveField;
        }
        set {
            this.isActiveField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool isActiveSpecified {
        get {
            return this.isActiveFieldSpecified;
        }
        set {
            this.isActiveFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public bool isProtected {
        get {
            return this.isProtectedField;
        }
        set {
            this.isProtectedField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool isProtectedSpecified {
        get {
            return this.isProtectedFieldSpecified;
        }
        set {
            this.isProtectedFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public string masterLabel {
        get {
            return this.masterLabelField;
        }
        set {
            this.masterLabelField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=8)]
    public string objectName {
        get {
            return this.objectNameField;
        }
        set {
            this.objectNameField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.Se" +
    "rviceModel.Svcutil", "2.1.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
public partial class ActionableListDatasetColumn {
    
    private DatasetColumnDataType dataDomainField;
    
    private bool dataDomainFieldSpecified;
    
    private bool isDefaultField;
    
    private bool isDefaultFieldSpecified;
    
    private string objectNameField;
    
    private string sourceColumnApiNameField;
    
    private string sourceFieldNameField;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public DatasetColumnDataType dataDomain {
        get {
            return this.dataDomainField;
        }
        set {
            this.dataDomainField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool dataDomainSpecified {
        get {
            return this.dataDomainFieldSpecified;
        }
        set {
            this.dataDomainFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public bool isDefault {
        get {
            return this.isDefaultField;
        }
        set {
            this.isDefaultField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool isDefaultSpecified {
        get {
            return this.isDefaultFieldSpecified;
        }
        set {
            this.isDefaultFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public string objectName {
        get {
            return this.objectNameField;
        }
        set {
            this.objectNameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public string sourceColumnApiName {
        get {
            return this.sourceColumnApiNameField;
        }
        set {
            this.sourceColumnApiNameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public string sourceFieldName {
        get {
            return this.sourceFieldNameField;
        }
        set {
            this.sourceFieldNameField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.Se" +
    "rviceModel.Svcutil", "2.1.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
public partial class ActionableListMemberStatus {
    
    private string iconNameField;
    
    private string statusField;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string iconName {
        get {
            return this.iconNameField;
        }
        set {
            this.iconNameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public string status {
        get {
            return this.statusField;
        }
        set {
            this.statusField = value;
        }
    }
}
