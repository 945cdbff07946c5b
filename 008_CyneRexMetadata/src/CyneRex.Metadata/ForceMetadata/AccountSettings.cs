using System.Diagnostics;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Channels;
using System.Xml;
using System.Xml.Serialization;

namespace CyneRex.Metadata.ForceMetadata
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class EmailToCaseSettings {
        
        private bool enableE2CAttachmentAsFileField;
        
        private bool enableE2CAttachmentAsFileFieldSpecified;
        
        private bool enableE2CSourceTrackingField;
        
        private bool enableE2CSourceTrackingFieldSpecified;
        
        private bool enableEmailToCaseField;
        
        private bool enableEmailToCaseFieldSpecified;
        
        private bool enableHtmlEmailField;
        
        private bool enableHtmlEmailFieldSpecified;
        
        private bool enableOnDemandEmailToCaseField;
        
        private bool enableOnDemandEmailToCaseFieldSpecified;
        
        private bool enableThreadIDInBodyField;
        
        private bool enableThreadIDInBodyFieldSpecified;
        
        private bool enableThreadIDInSubjectField;
        
        private bool enableThreadIDInSubjectFieldSpecified;
        
        private bool notifyOwnerOnNewCaseEmailField;
        
        private bool notifyOwnerOnNewCaseEmailFieldSpecified;
        
        private EmailToCaseOnFailureActionType overEmailLimitActionField;
        
        private bool overEmailLimitActionFieldSpecified;
        
        private bool preQuoteSignatureField;
        
        private bool preQuoteSignatureFieldSpecified;
        
        private EmailToCaseRoutingAddress[] routingAddressesField;
        
        private EmailToCaseOnFailureActionType unauthorizedSenderActionField;
        
        private bool unauthorizedSenderActionFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool enableE2CAttachmentAsFile {
            get {
                return this.enableE2CAttachmentAsFileField;
            }
            set {
                this.enableE2CAttachmentAsFileField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableE2CAttachmentAsFileSpecified {
            get {
                return this.enableE2CAttachmentAsFileFieldSpecified;
            }
            set {
                this.enableE2CAttachmentAsFileFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool enableE2CSourceTracking {
            get {
                return this.enableE2CSourceTrackingField;
            }
            set {
                this.enableE2CSourceTrackingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableE2CSourceTrackingSpecified {
            get {
                return this.enableE2CSourceTrackingFieldSpecified;
            }
            set {
                this.enableE2CSourceTrackingFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool enableEmailToCase {
            get {
                return this.enableEmailToCaseField;
            }
            set {
                this.enableEmailToCaseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableEmailToCaseSpecified {
            get {
                return this.enableEmailToCaseFieldSpecified;
            }
            set {
                this.enableEmailToCaseFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool enableHtmlEmail {
            get {
                return this.enableHtmlEmailField;
            }
            set {
                this.enableHtmlEmailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableHtmlEmailSpecified {
            get {
                return this.enableHtmlEmailFieldSpecified;
            }
            set {
                this.enableHtmlEmailFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool enableOnDemandEmailToCase {
            get {
                return this.enableOnDemandEmailToCaseField;
            }
            set {
                this.enableOnDemandEmailToCaseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableOnDemandEmailToCaseSpecified {
            get {
                return this.enableOnDemandEmailToCaseFieldSpecified;
            }
            set {
                this.enableOnDemandEmailToCaseFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool enableThreadIDInBody {
            get {
                return this.enableThreadIDInBodyField;
            }
            set {
                this.enableThreadIDInBodyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableThreadIDInBodySpecified {
            get {
                return this.enableThreadIDInBodyFieldSpecified;
            }
            set {
                this.enableThreadIDInBodyFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool enableThreadIDInSubject {
            get {
                return this.enableThreadIDInSubjectField;
            }
            set {
                this.enableThreadIDInSubjectField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableThreadIDInSubjectSpecified {
            get {
                return this.enableThreadIDInSubjectFieldSpecified;
            }
            set {
                this.enableThreadIDInSubjectFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool notifyOwnerOnNewCaseEmail {
            get {
                return this.notifyOwnerOnNewCaseEmailField;
            }
            set {
                this.notifyOwnerOnNewCaseEmailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool notifyOwnerOnNewCaseEmailSpecified {
            get {
                return this.notifyOwnerOnNewCaseEmailFieldSpecified;
            }
            set {
                this.notifyOwnerOnNewCaseEmailFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public EmailToCaseOnFailureActionType overEmailLimitAction {
            get {
                return this.overEmailLimitActionField;
            }
            set {
                this.overEmailLimitActionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool overEmailLimitActionSpecified {
            get {
                return this.overEmailLimitActionFieldSpecified;
            }
            set {
                this.overEmailLimitActionFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public bool preQuoteSignature {
            get {
                return this.preQuoteSignatureField;
            }
            set {
                this.preQuoteSignatureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool preQuoteSignatureSpecified {
            get {
                return this.preQuoteSignatureFieldSpecified;
            }
            set {
                this.preQuoteSignatureFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("routingAddresses", Order=10)]
        public EmailToCaseRoutingAddress[] routingAddresses {
            get {
                return this.routingAddressesField;
            }
            set {
                this.routingAddressesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public EmailToCaseOnFailureActionType unauthorizedSenderAction {
            get {
                return this.unauthorizedSenderActionField;
            }
            set {
                this.unauthorizedSenderActionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool unauthorizedSenderActionSpecified {
            get {
                return this.unauthorizedSenderActionFieldSpecified;
            }
            set {
                this.unauthorizedSenderActionFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class EmailToCaseRoutingAddress {
        
        private EmailToCaseRoutingAddressType addressTypeField;
        
        private bool addressTypeFieldSpecified;
        
        private string authorizedSendersField;
        
        private string caseOriginField;
        
        private string caseOwnerField;
        
        private string caseOwnerTypeField;
        
        private string casePriorityField;
        
        private bool createTaskField;
        
        private bool createTaskFieldSpecified;
        
        private string emailAddressField;
        
        private string emailServicesAddressField;
        
        private string fallbackQueueField;
        
        private bool isVerifiedField;
        
        private bool isVerifiedFieldSpecified;
        
        private string routingFlowField;
        
        private string routingNameField;
        
        private bool saveEmailHeadersField;
        
        private bool saveEmailHeadersFieldSpecified;
        
        private string taskStatusField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public EmailToCaseRoutingAddressType addressType {
            get {
                return this.addressTypeField;
            }
            set {
                this.addressTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool addressTypeSpecified {
            get {
                return this.addressTypeFieldSpecified;
            }
            set {
                this.addressTypeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string authorizedSenders {
            get {
                return this.authorizedSendersField;
            }
            set {
                this.authorizedSendersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string caseOrigin {
            get {
                return this.caseOriginField;
            }
            set {
                this.caseOriginField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string caseOwner {
            get {
                return this.caseOwnerField;
            }
            set {
                this.caseOwnerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string caseOwnerType {
            get {
                return this.caseOwnerTypeField;
            }
            set {
                this.caseOwnerTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string casePriority {
            get {
                return this.casePriorityField;
            }
            set {
                this.casePriorityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool createTask {
            get {
                return this.createTaskField;
            }
            set {
                this.createTaskField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool createTaskSpecified {
            get {
                return this.createTaskFieldSpecified;
            }
            set {
                this.createTaskFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string emailAddress {
            get {
                return this.emailAddressField;
            }
            set {
                this.emailAddressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string emailServicesAddress {
            get {
                return this.emailServicesAddressField;
            }
            set {
                this.emailServicesAddressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string fallbackQueue {
            get {
                return this.fallbackQueueField;
            }
            set {
                this.fallbackQueueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public bool isVerified {
            get {
                return this.isVerifiedField;
            }
            set {
                this.isVerifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isVerifiedSpecified {
            get {
                return this.isVerifiedFieldSpecified;
            }
            set {
                this.isVerifiedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string routingFlow {
            get {
                return this.routingFlowField;
            }
            set {
                this.routingFlowField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string routingName {
            get {
                return this.routingNameField;
            }
            set {
                this.routingNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public bool saveEmailHeaders {
            get {
                return this.saveEmailHeadersField;
            }
            set {
                this.saveEmailHeadersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool saveEmailHeadersSpecified {
            get {
                return this.saveEmailHeadersFieldSpecified;
            }
            set {
                this.saveEmailHeadersFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string taskStatus {
            get {
                return this.taskStatusField;
            }
            set {
                this.taskStatusField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class WebToCaseSettings {
        
        private string caseOriginField;
        
        private string defaultResponseTemplateField;
        
        private bool enableWebToCaseField;
        
        private bool enableWebToCaseFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string caseOrigin {
            get {
                return this.caseOriginField;
            }
            set {
                this.caseOriginField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string defaultResponseTemplate {
            get {
                return this.defaultResponseTemplateField;
            }
            set {
                this.defaultResponseTemplateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool enableWebToCase {
            get {
                return this.enableWebToCaseField;
            }
            set {
                this.enableWebToCaseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableWebToCaseSpecified {
            get {
                return this.enableWebToCaseFieldSpecified;
            }
            set {
                this.enableWebToCaseFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class CareRequestConfiguration : Metadata {
        
        private string careRequestRecordTypeField;
        
        private CareRequestRecords[] careRequestRecordsField;
        
        private string careRequestTypeField;
        
        private bool isActiveField;
        
        private bool isActiveFieldSpecified;
        
        private bool isDefaultRecordTypeField;
        
        private bool isDefaultRecordTypeFieldSpecified;
        
        private string masterLabelField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string careRequestRecordType {
            get {
                return this.careRequestRecordTypeField;
            }
            set {
                this.careRequestRecordTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("careRequestRecords", Order=1)]
        public CareRequestRecords[] careRequestRecords {
            get {
                return this.careRequestRecordsField;
            }
            set {
                this.careRequestRecordsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string careRequestType {
            get {
                return this.careRequestTypeField;
            }
            set {
                this.careRequestTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool isDefaultRecordType {
            get {
                return this.isDefaultRecordTypeField;
            }
            set {
                this.isDefaultRecordTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isDefaultRecordTypeSpecified {
            get {
                return this.isDefaultRecordTypeFieldSpecified;
            }
            set {
                this.isDefaultRecordTypeFieldSpecified = value;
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class CareRequestRecords {
        
        private string careRequestRecordField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string careRequestRecord {
            get {
                return this.careRequestRecordField;
            }
            set {
                this.careRequestRecordField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class CareBenefitVerifySettings : Metadata {
        
        private string codeSetTypeField;
        
        private string defaultNpiField;
        
        private string generalPlanServiceTypeCodeField;
        
        private bool isDefaultField;
        
        private bool isDefaultFieldSpecified;
        
        private string masterLabelField;
        
        private string organizationNameField;
        
        private string serviceApexClassField;
        
        private string serviceNamedCredentialField;
        
        private string serviceTypeSourceSystemField;
        
        private string uriPathField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string codeSetType {
            get {
                return this.codeSetTypeField;
            }
            set {
                this.codeSetTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string defaultNpi {
            get {
                return this.defaultNpiField;
            }
            set {
                this.defaultNpiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string generalPlanServiceTypeCode {
            get {
                return this.generalPlanServiceTypeCodeField;
            }
            set {
                this.generalPlanServiceTypeCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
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
        public string organizationName {
            get {
                return this.organizationNameField;
            }
            set {
                this.organizationNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string serviceApexClass {
            get {
                return this.serviceApexClassField;
            }
            set {
                this.serviceApexClassField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string serviceNamedCredential {
            get {
                return this.serviceNamedCredentialField;
            }
            set {
                this.serviceNamedCredentialField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string serviceTypeSourceSystem {
            get {
                return this.serviceTypeSourceSystemField;
            }
            set {
                this.serviceTypeSourceSystemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string uriPath {
            get {
                return this.uriPathField;
            }
            set {
                this.uriPathField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class CampaignSettings : Metadata {
        
        private int aiAttributionTimeframeField;
        
        private bool aiAttributionTimeframeFieldSpecified;
        
        private bool enableAIAttributionField;
        
        private bool enableAIAttributionFieldSpecified;
        
        private bool enableAccountsAsCMField;
        
        private bool enableAccountsAsCMFieldSpecified;
        
        private bool enableAutoCampInfluenceDisabledField;
        
        private bool enableAutoCampInfluenceDisabledFieldSpecified;
        
        private bool enableB2bmaCampaignInfluence2Field;
        
        private bool enableB2bmaCampaignInfluence2FieldSpecified;
        
        private bool enableCampaignHistoryTrackEnabledField;
        
        private bool enableCampaignHistoryTrackEnabledFieldSpecified;
        
        private bool enableCampaignInfluence2Field;
        
        private bool enableCampaignInfluence2FieldSpecified;
        
        private bool enableCampaignMemberTWCFField;
        
        private bool enableCampaignMemberTWCFFieldSpecified;
        
        private bool enableEKAIField;
        
        private bool enableEKAIFieldSpecified;
        
        private bool enableSuppressNoValueCI2Field;
        
        private bool enableSuppressNoValueCI2FieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int aiAttributionTimeframe {
            get {
                return this.aiAttributionTimeframeField;
            }
            set {
                this.aiAttributionTimeframeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool aiAttributionTimeframeSpecified {
            get {
                return this.aiAttributionTimeframeFieldSpecified;
            }
            set {
                this.aiAttributionTimeframeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool enableAIAttribution {
            get {
                return this.enableAIAttributionField;
            }
            set {
                this.enableAIAttributionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableAIAttributionSpecified {
            get {
                return this.enableAIAttributionFieldSpecified;
            }
            set {
                this.enableAIAttributionFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool enableAccountsAsCM {
            get {
                return this.enableAccountsAsCMField;
            }
            set {
                this.enableAccountsAsCMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableAccountsAsCMSpecified {
            get {
                return this.enableAccountsAsCMFieldSpecified;
            }
            set {
                this.enableAccountsAsCMFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool enableAutoCampInfluenceDisabled {
            get {
                return this.enableAutoCampInfluenceDisabledField;
            }
            set {
                this.enableAutoCampInfluenceDisabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableAutoCampInfluenceDisabledSpecified {
            get {
                return this.enableAutoCampInfluenceDisabledFieldSpecified;
            }
            set {
                this.enableAutoCampInfluenceDisabledFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool enableB2bmaCampaignInfluence2 {
            get {
                return this.enableB2bmaCampaignInfluence2Field;
            }
            set {
                this.enableB2bmaCampaignInfluence2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableB2bmaCampaignInfluence2Specified {
            get {
                return this.enableB2bmaCampaignInfluence2FieldSpecified;
            }
            set {
                this.enableB2bmaCampaignInfluence2FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool enableCampaignHistoryTrackEnabled {
            get {
                return this.enableCampaignHistoryTrackEnabledField;
            }
            set {
                this.enableCampaignHistoryTrackEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableCampaignHistoryTrackEnabledSpecified {
            get {
                return this.enableCampaignHistoryTrackEnabledFieldSpecified;
            }
            set {
                this.enableCampaignHistoryTrackEnabledFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool enableCampaignInfluence2 {
            get {
                return this.enableCampaignInfluence2Field;
            }
            set {
                this.enableCampaignInfluence2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableCampaignInfluence2Specified {
            get {
                return this.enableCampaignInfluence2FieldSpecified;
            }
            set {
                this.enableCampaignInfluence2FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool enableCampaignMemberTWCF {
            get {
                return this.enableCampaignMemberTWCFField;
            }
            set {
                this.enableCampaignMemberTWCFField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableCampaignMemberTWCFSpecified {
            get {
                return this.enableCampaignMemberTWCFFieldSpecified;
            }
            set {
                this.enableCampaignMemberTWCFFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public bool enableEKAI {
            get {
                return this.enableEKAIField;
            }
            set {
                this.enableEKAIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableEKAISpecified {
            get {
                return this.enableEKAIFieldSpecified;
            }
            set {
                this.enableEKAIFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public bool enableSuppressNoValueCI2 {
            get {
                return this.enableSuppressNoValueCI2Field;
            }
            set {
                this.enableSuppressNoValueCI2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableSuppressNoValueCI2Specified {
            get {
                return this.enableSuppressNoValueCI2FieldSpecified;
            }
            set {
                this.enableSuppressNoValueCI2FieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class CampaignInfluenceModel : Metadata {
        
        private bool isActiveField;
        
        private bool isActiveFieldSpecified;
        
        private bool isDefaultModelField;
        
        private bool isModelLockedField;
        
        private string modelDescriptionField;
        
        private string nameField;
        
        private string recordPreferenceField;
        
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
        public bool isDefaultModel {
            get {
                return this.isDefaultModelField;
            }
            set {
                this.isDefaultModelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool isModelLocked {
            get {
                return this.isModelLockedField;
            }
            set {
                this.isModelLockedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string modelDescription {
            get {
                return this.modelDescriptionField;
            }
            set {
                this.modelDescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string recordPreference {
            get {
                return this.recordPreferenceField;
            }
            set {
                this.recordPreferenceField = value;
            }
        }
    }
}
