#pragma warning disable 1591

namespace CyneRex.Metadata.ForceMetadata
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class EmailAdministrationSettings : Metadata {
        
        private bool enableComplianceBccField;
        
        private bool enableComplianceBccFieldSpecified;
        
        private bool enableEmailConsentManagementField;
        
        private bool enableEmailConsentManagementFieldSpecified;
        
        private bool enableEmailSenderIdComplianceField;
        
        private bool enableEmailSenderIdComplianceFieldSpecified;
        
        private bool enableEmailSpfComplianceField;
        
        private bool enableEmailSpfComplianceFieldSpecified;
        
        private bool enableEmailToSalesforceField;
        
        private bool enableEmailToSalesforceFieldSpecified;
        
        private bool enableEmailTrackingIPBlocklistField;
        
        private bool enableEmailTrackingIPBlocklistFieldSpecified;
        
        private bool enableEmailWorkflowApprovalField;
        
        private bool enableEmailWorkflowApprovalFieldSpecified;
        
        private bool enableEnhancedEmailEnabledField;
        
        private bool enableEnhancedEmailEnabledFieldSpecified;
        
        private bool enableHandleBouncedEmailsField;
        
        private bool enableHandleBouncedEmailsFieldSpecified;
        
        private bool enableHtmlEmailField;
        
        private bool enableHtmlEmailFieldSpecified;
        
        private bool enableInternationalEmailAddressesField;
        
        private bool enableInternationalEmailAddressesFieldSpecified;
        
        private bool enableListEmailLogActivitiesField;
        
        private bool enableListEmailLogActivitiesFieldSpecified;
        
        private bool enableResendBouncedEmailsField;
        
        private bool enableResendBouncedEmailsFieldSpecified;
        
        private bool enableRestrictTlsToDomainsField;
        
        private bool enableRestrictTlsToDomainsFieldSpecified;
        
        private bool enableSendThroughGmailPrefField;
        
        private bool enableSendThroughGmailPrefFieldSpecified;
        
        private bool enableSendViaExchangePrefField;
        
        private bool enableSendViaExchangePrefFieldSpecified;
        
        private bool enableSendViaGmailPrefField;
        
        private bool enableSendViaGmailPrefFieldSpecified;
        
        private bool enableUseOrgFootersForExtTransField;
        
        private bool enableUseOrgFootersForExtTransFieldSpecified;
        
        private bool enableVerifyEmailDomainByDkimField;
        
        private bool enableVerifyEmailDomainByDkimFieldSpecified;
        
        private bool sendEmailsEvenWhenAutomationUpdatesSameRecordField;
        
        private bool sendEmailsEvenWhenAutomationUpdatesSameRecordFieldSpecified;
        
        private bool sendMassEmailNotificationField;
        
        private bool sendMassEmailNotificationFieldSpecified;
        
        private bool sendTextOnlySystemEmailsField;
        
        private bool sendTextOnlySystemEmailsFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool enableComplianceBcc {
            get {
                return this.enableComplianceBccField;
            }
            set {
                this.enableComplianceBccField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableComplianceBccSpecified {
            get {
                return this.enableComplianceBccFieldSpecified;
            }
            set {
                this.enableComplianceBccFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool enableEmailConsentManagement {
            get {
                return this.enableEmailConsentManagementField;
            }
            set {
                this.enableEmailConsentManagementField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableEmailConsentManagementSpecified {
            get {
                return this.enableEmailConsentManagementFieldSpecified;
            }
            set {
                this.enableEmailConsentManagementFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool enableEmailSenderIdCompliance {
            get {
                return this.enableEmailSenderIdComplianceField;
            }
            set {
                this.enableEmailSenderIdComplianceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableEmailSenderIdComplianceSpecified {
            get {
                return this.enableEmailSenderIdComplianceFieldSpecified;
            }
            set {
                this.enableEmailSenderIdComplianceFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool enableEmailSpfCompliance {
            get {
                return this.enableEmailSpfComplianceField;
            }
            set {
                this.enableEmailSpfComplianceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableEmailSpfComplianceSpecified {
            get {
                return this.enableEmailSpfComplianceFieldSpecified;
            }
            set {
                this.enableEmailSpfComplianceFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool enableEmailToSalesforce {
            get {
                return this.enableEmailToSalesforceField;
            }
            set {
                this.enableEmailToSalesforceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableEmailToSalesforceSpecified {
            get {
                return this.enableEmailToSalesforceFieldSpecified;
            }
            set {
                this.enableEmailToSalesforceFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool enableEmailTrackingIPBlocklist {
            get {
                return this.enableEmailTrackingIPBlocklistField;
            }
            set {
                this.enableEmailTrackingIPBlocklistField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableEmailTrackingIPBlocklistSpecified {
            get {
                return this.enableEmailTrackingIPBlocklistFieldSpecified;
            }
            set {
                this.enableEmailTrackingIPBlocklistFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool enableEmailWorkflowApproval {
            get {
                return this.enableEmailWorkflowApprovalField;
            }
            set {
                this.enableEmailWorkflowApprovalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableEmailWorkflowApprovalSpecified {
            get {
                return this.enableEmailWorkflowApprovalFieldSpecified;
            }
            set {
                this.enableEmailWorkflowApprovalFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool enableEnhancedEmailEnabled {
            get {
                return this.enableEnhancedEmailEnabledField;
            }
            set {
                this.enableEnhancedEmailEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableEnhancedEmailEnabledSpecified {
            get {
                return this.enableEnhancedEmailEnabledFieldSpecified;
            }
            set {
                this.enableEnhancedEmailEnabledFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public bool enableHandleBouncedEmails {
            get {
                return this.enableHandleBouncedEmailsField;
            }
            set {
                this.enableHandleBouncedEmailsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableHandleBouncedEmailsSpecified {
            get {
                return this.enableHandleBouncedEmailsFieldSpecified;
            }
            set {
                this.enableHandleBouncedEmailsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public bool enableInternationalEmailAddresses {
            get {
                return this.enableInternationalEmailAddressesField;
            }
            set {
                this.enableInternationalEmailAddressesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableInternationalEmailAddressesSpecified {
            get {
                return this.enableInternationalEmailAddressesFieldSpecified;
            }
            set {
                this.enableInternationalEmailAddressesFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public bool enableListEmailLogActivities {
            get {
                return this.enableListEmailLogActivitiesField;
            }
            set {
                this.enableListEmailLogActivitiesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableListEmailLogActivitiesSpecified {
            get {
                return this.enableListEmailLogActivitiesFieldSpecified;
            }
            set {
                this.enableListEmailLogActivitiesFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public bool enableResendBouncedEmails {
            get {
                return this.enableResendBouncedEmailsField;
            }
            set {
                this.enableResendBouncedEmailsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableResendBouncedEmailsSpecified {
            get {
                return this.enableResendBouncedEmailsFieldSpecified;
            }
            set {
                this.enableResendBouncedEmailsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public bool enableRestrictTlsToDomains {
            get {
                return this.enableRestrictTlsToDomainsField;
            }
            set {
                this.enableRestrictTlsToDomainsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableRestrictTlsToDomainsSpecified {
            get {
                return this.enableRestrictTlsToDomainsFieldSpecified;
            }
            set {
                this.enableRestrictTlsToDomainsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public bool enableSendThroughGmailPref {
            get {
                return this.enableSendThroughGmailPrefField;
            }
            set {
                this.enableSendThroughGmailPrefField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableSendThroughGmailPrefSpecified {
            get {
                return this.enableSendThroughGmailPrefFieldSpecified;
            }
            set {
                this.enableSendThroughGmailPrefFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public bool enableSendViaExchangePref {
            get {
                return this.enableSendViaExchangePrefField;
            }
            set {
                this.enableSendViaExchangePrefField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableSendViaExchangePrefSpecified {
            get {
                return this.enableSendViaExchangePrefFieldSpecified;
            }
            set {
                this.enableSendViaExchangePrefFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public bool enableSendViaGmailPref {
            get {
                return this.enableSendViaGmailPrefField;
            }
            set {
                this.enableSendViaGmailPrefField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableSendViaGmailPrefSpecified {
            get {
                return this.enableSendViaGmailPrefFieldSpecified;
            }
            set {
                this.enableSendViaGmailPrefFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public bool enableUseOrgFootersForExtTrans {
            get {
                return this.enableUseOrgFootersForExtTransField;
            }
            set {
                this.enableUseOrgFootersForExtTransField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableUseOrgFootersForExtTransSpecified {
            get {
                return this.enableUseOrgFootersForExtTransFieldSpecified;
            }
            set {
                this.enableUseOrgFootersForExtTransFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public bool enableVerifyEmailDomainByDkim {
            get {
                return this.enableVerifyEmailDomainByDkimField;
            }
            set {
                this.enableVerifyEmailDomainByDkimField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableVerifyEmailDomainByDkimSpecified {
            get {
                return this.enableVerifyEmailDomainByDkimFieldSpecified;
            }
            set {
                this.enableVerifyEmailDomainByDkimFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public bool sendEmailsEvenWhenAutomationUpdatesSameRecord {
            get {
                return this.sendEmailsEvenWhenAutomationUpdatesSameRecordField;
            }
            set {
                this.sendEmailsEvenWhenAutomationUpdatesSameRecordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sendEmailsEvenWhenAutomationUpdatesSameRecordSpecified {
            get {
                return this.sendEmailsEvenWhenAutomationUpdatesSameRecordFieldSpecified;
            }
            set {
                this.sendEmailsEvenWhenAutomationUpdatesSameRecordFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public bool sendMassEmailNotification {
            get {
                return this.sendMassEmailNotificationField;
            }
            set {
                this.sendMassEmailNotificationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sendMassEmailNotificationSpecified {
            get {
                return this.sendMassEmailNotificationFieldSpecified;
            }
            set {
                this.sendMassEmailNotificationFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public bool sendTextOnlySystemEmails {
            get {
                return this.sendTextOnlySystemEmailsField;
            }
            set {
                this.sendTextOnlySystemEmailsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sendTextOnlySystemEmailsSpecified {
            get {
                return this.sendTextOnlySystemEmailsFieldSpecified;
            }
            set {
                this.sendTextOnlySystemEmailsFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class EinsteinDocumentCaptureSettings : Metadata {
        
        private bool enableEinsteinDocumentReaderField;
        
        private bool enableEinsteinDocumentReaderFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool enableEinsteinDocumentReader {
            get {
                return this.enableEinsteinDocumentReaderField;
            }
            set {
                this.enableEinsteinDocumentReaderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableEinsteinDocumentReaderSpecified {
            get {
                return this.enableEinsteinDocumentReaderFieldSpecified;
            }
            set {
                this.enableEinsteinDocumentReaderFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class EinsteinDealInsightsSettings : Metadata {
        
        private bool enableUnlikelyToCloseThisMonthField;
        
        private bool enableUnlikelyToCloseThisMonthFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool enableUnlikelyToCloseThisMonth {
            get {
                return this.enableUnlikelyToCloseThisMonthField;
            }
            set {
                this.enableUnlikelyToCloseThisMonthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableUnlikelyToCloseThisMonthSpecified {
            get {
                return this.enableUnlikelyToCloseThisMonthFieldSpecified;
            }
            set {
                this.enableUnlikelyToCloseThisMonthFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class EinsteinAssistantSettings : Metadata {
        
        private bool enableEinsteinAssistantDataExtractionEnabledField;
        
        private bool enableEinsteinAssistantDataExtractionEnabledFieldSpecified;
        
        private bool enableEinsteinAssistantEnabledField;
        
        private bool enableEinsteinAssistantEnabledFieldSpecified;
        
        private bool enableEinsteinEnableVoiceLoggingField;
        
        private bool enableEinsteinEnableVoiceLoggingFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool enableEinsteinAssistantDataExtractionEnabled {
            get {
                return this.enableEinsteinAssistantDataExtractionEnabledField;
            }
            set {
                this.enableEinsteinAssistantDataExtractionEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableEinsteinAssistantDataExtractionEnabledSpecified {
            get {
                return this.enableEinsteinAssistantDataExtractionEnabledFieldSpecified;
            }
            set {
                this.enableEinsteinAssistantDataExtractionEnabledFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool enableEinsteinAssistantEnabled {
            get {
                return this.enableEinsteinAssistantEnabledField;
            }
            set {
                this.enableEinsteinAssistantEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableEinsteinAssistantEnabledSpecified {
            get {
                return this.enableEinsteinAssistantEnabledFieldSpecified;
            }
            set {
                this.enableEinsteinAssistantEnabledFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool enableEinsteinEnableVoiceLogging {
            get {
                return this.enableEinsteinEnableVoiceLoggingField;
            }
            set {
                this.enableEinsteinEnableVoiceLoggingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableEinsteinEnableVoiceLoggingSpecified {
            get {
                return this.enableEinsteinEnableVoiceLoggingFieldSpecified;
            }
            set {
                this.enableEinsteinEnableVoiceLoggingFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class EinsteinAgentSettings : Metadata {
        
        private bool einsteinAgentRecommendationsField;
        
        private bool einsteinAgentRecommendationsFieldSpecified;
        
        private bool reRunAttributeBasedRulesField;
        
        private bool reRunAttributeBasedRulesFieldSpecified;
        
        private bool runAssignmentRulesField;
        
        private bool runAssignmentRulesFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool einsteinAgentRecommendations {
            get {
                return this.einsteinAgentRecommendationsField;
            }
            set {
                this.einsteinAgentRecommendationsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool einsteinAgentRecommendationsSpecified {
            get {
                return this.einsteinAgentRecommendationsFieldSpecified;
            }
            set {
                this.einsteinAgentRecommendationsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool reRunAttributeBasedRules {
            get {
                return this.reRunAttributeBasedRulesField;
            }
            set {
                this.reRunAttributeBasedRulesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool reRunAttributeBasedRulesSpecified {
            get {
                return this.reRunAttributeBasedRulesFieldSpecified;
            }
            set {
                this.reRunAttributeBasedRulesFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool runAssignmentRules {
            get {
                return this.runAssignmentRulesField;
            }
            set {
                this.runAssignmentRulesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool runAssignmentRulesSpecified {
            get {
                return this.runAssignmentRulesFieldSpecified;
            }
            set {
                this.runAssignmentRulesFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class EACSettings : Metadata {
        
        private bool addRcCompToFlexiPagesField;
        
        private bool addRcCompToFlexiPagesFieldSpecified;
        
        private bool autoPopulateGoogleMeetLinksField;
        
        private bool autoPopulateGoogleMeetLinksFieldSpecified;
        
        private bool automatedEmailFilterField;
        
        private bool automatedEmailFilterFieldSpecified;
        
        private bool enableActivityAnalyticsPrefField;
        
        private bool enableActivityAnalyticsPrefFieldSpecified;
        
        private bool enableActivityCaptureField;
        
        private bool enableActivityCaptureFieldSpecified;
        
        private bool enableActivityMetricsField;
        
        private bool enableActivityMetricsFieldSpecified;
        
        private bool enableActivitySyncEngineField;
        
        private bool enableActivitySyncEngineFieldSpecified;
        
        private bool enableEACForEveryonePrefField;
        
        private bool enableEACForEveryonePrefFieldSpecified;
        
        private bool enableEnforceEacSharingPrefField;
        
        private bool enableEnforceEacSharingPrefFieldSpecified;
        
        private bool enableInboxActivitySharingField;
        
        private bool enableInboxActivitySharingFieldSpecified;
        
        private bool enableInsightsInTimelineField;
        
        private bool enableInsightsInTimelineFieldSpecified;
        
        private bool enableInsightsInTimelineEacStdField;
        
        private bool enableInsightsInTimelineEacStdFieldSpecified;
        
        private bool provisionProductivityFeaturesField;
        
        private bool provisionProductivityFeaturesFieldSpecified;
        
        private bool salesforceEventsOnlyPrefField;
        
        private bool salesforceEventsOnlyPrefFieldSpecified;
        
        private bool sensitiveEmailFilterField;
        
        private bool sensitiveEmailFilterFieldSpecified;
        
        private bool syncInternalEventsField;
        
        private bool syncInternalEventsFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool addRcCompToFlexiPages {
            get {
                return this.addRcCompToFlexiPagesField;
            }
            set {
                this.addRcCompToFlexiPagesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool addRcCompToFlexiPagesSpecified {
            get {
                return this.addRcCompToFlexiPagesFieldSpecified;
            }
            set {
                this.addRcCompToFlexiPagesFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool autoPopulateGoogleMeetLinks {
            get {
                return this.autoPopulateGoogleMeetLinksField;
            }
            set {
                this.autoPopulateGoogleMeetLinksField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool autoPopulateGoogleMeetLinksSpecified {
            get {
                return this.autoPopulateGoogleMeetLinksFieldSpecified;
            }
            set {
                this.autoPopulateGoogleMeetLinksFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool automatedEmailFilter {
            get {
                return this.automatedEmailFilterField;
            }
            set {
                this.automatedEmailFilterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool automatedEmailFilterSpecified {
            get {
                return this.automatedEmailFilterFieldSpecified;
            }
            set {
                this.automatedEmailFilterFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool enableActivityAnalyticsPref {
            get {
                return this.enableActivityAnalyticsPrefField;
            }
            set {
                this.enableActivityAnalyticsPrefField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableActivityAnalyticsPrefSpecified {
            get {
                return this.enableActivityAnalyticsPrefFieldSpecified;
            }
            set {
                this.enableActivityAnalyticsPrefFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool enableActivityCapture {
            get {
                return this.enableActivityCaptureField;
            }
            set {
                this.enableActivityCaptureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableActivityCaptureSpecified {
            get {
                return this.enableActivityCaptureFieldSpecified;
            }
            set {
                this.enableActivityCaptureFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool enableActivityMetrics {
            get {
                return this.enableActivityMetricsField;
            }
            set {
                this.enableActivityMetricsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableActivityMetricsSpecified {
            get {
                return this.enableActivityMetricsFieldSpecified;
            }
            set {
                this.enableActivityMetricsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool enableActivitySyncEngine {
            get {
                return this.enableActivitySyncEngineField;
            }
            set {
                this.enableActivitySyncEngineField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableActivitySyncEngineSpecified {
            get {
                return this.enableActivitySyncEngineFieldSpecified;
            }
            set {
                this.enableActivitySyncEngineFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool enableEACForEveryonePref {
            get {
                return this.enableEACForEveryonePrefField;
            }
            set {
                this.enableEACForEveryonePrefField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableEACForEveryonePrefSpecified {
            get {
                return this.enableEACForEveryonePrefFieldSpecified;
            }
            set {
                this.enableEACForEveryonePrefFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public bool enableEnforceEacSharingPref {
            get {
                return this.enableEnforceEacSharingPrefField;
            }
            set {
                this.enableEnforceEacSharingPrefField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableEnforceEacSharingPrefSpecified {
            get {
                return this.enableEnforceEacSharingPrefFieldSpecified;
            }
            set {
                this.enableEnforceEacSharingPrefFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public bool enableInboxActivitySharing {
            get {
                return this.enableInboxActivitySharingField;
            }
            set {
                this.enableInboxActivitySharingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableInboxActivitySharingSpecified {
            get {
                return this.enableInboxActivitySharingFieldSpecified;
            }
            set {
                this.enableInboxActivitySharingFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public bool enableInsightsInTimeline {
            get {
                return this.enableInsightsInTimelineField;
            }
            set {
                this.enableInsightsInTimelineField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableInsightsInTimelineSpecified {
            get {
                return this.enableInsightsInTimelineFieldSpecified;
            }
            set {
                this.enableInsightsInTimelineFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public bool enableInsightsInTimelineEacStd {
            get {
                return this.enableInsightsInTimelineEacStdField;
            }
            set {
                this.enableInsightsInTimelineEacStdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableInsightsInTimelineEacStdSpecified {
            get {
                return this.enableInsightsInTimelineEacStdFieldSpecified;
            }
            set {
                this.enableInsightsInTimelineEacStdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public bool provisionProductivityFeatures {
            get {
                return this.provisionProductivityFeaturesField;
            }
            set {
                this.provisionProductivityFeaturesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool provisionProductivityFeaturesSpecified {
            get {
                return this.provisionProductivityFeaturesFieldSpecified;
            }
            set {
                this.provisionProductivityFeaturesFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public bool salesforceEventsOnlyPref {
            get {
                return this.salesforceEventsOnlyPrefField;
            }
            set {
                this.salesforceEventsOnlyPrefField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool salesforceEventsOnlyPrefSpecified {
            get {
                return this.salesforceEventsOnlyPrefFieldSpecified;
            }
            set {
                this.salesforceEventsOnlyPrefFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public bool sensitiveEmailFilter {
            get {
                return this.sensitiveEmailFilterField;
            }
            set {
                this.sensitiveEmailFilterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sensitiveEmailFilterSpecified {
            get {
                return this.sensitiveEmailFilterFieldSpecified;
            }
            set {
                this.sensitiveEmailFilterFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public bool syncInternalEvents {
            get {
                return this.syncInternalEventsField;
            }
            set {
                this.syncInternalEventsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool syncInternalEventsSpecified {
            get {
                return this.syncInternalEventsFieldSpecified;
            }
            set {
                this.syncInternalEventsFieldSpecified = value;
            }
        }
    }
}
#pragma warning restore 1591
