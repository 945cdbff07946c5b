namespace CyneRex.Metadata.ForceMetadata {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class ConversationVendorInfo : Metadata {
        
        private bool agentSSOSupportedField;
        
        private bool agentSSOSupportedFieldSpecified;
        
        private string awsAccountKeyField;
        
        private string awsRootEmailField;
        
        private double awsTenantVersionField;
        
        private bool awsTenantVersionFieldSpecified;
        
        private string bridgeComponentField;
        
        private ClientAuthMode clientAuthModeField;
        
        private bool clientAuthModeFieldSpecified;
        
        private string connectorUrlField;
        
        private string customConfigField;
        
        private string customLoginUrlField;
        
        private string developerNameField;
        
        private bool einsteinConversationInsightsSupportedField;
        
        private bool einsteinConversationInsightsSupportedFieldSpecified;
        
        private string integrationClassField;
        
        private string integrationClassNameField;
        
        private bool isTaxCompliantField;
        
        private bool isTaxCompliantFieldSpecified;
        
        private bool keyProvisioningSupportedField;
        
        private bool keyProvisioningSupportedFieldSpecified;
        
        private string masterLabelField;
        
        private string namedCredentialField;
        
        private bool namedCredentialSupportedField;
        
        private bool namedCredentialSupportedFieldSpecified;
        
        private bool partnerContactCenterListSupportedField;
        
        private bool partnerContactCenterListSupportedFieldSpecified;
        
        private bool partnerPhoneNumbersSupportedField;
        
        private bool partnerPhoneNumbersSupportedFieldSpecified;
        
        private bool partnerTransferDestinationsSupportedField;
        
        private bool partnerTransferDestinationsSupportedFieldSpecified;
        
        private bool queueManagementSupportedField;
        
        private bool queueManagementSupportedFieldSpecified;
        
        private ServerAuthMode serverAuthModeField;
        
        private bool serverAuthModeFieldSpecified;
        
        private string telephonySettingsComponentField;
        
        private bool universalCallRecordingAccessSupportedField;
        
        private bool universalCallRecordingAccessSupportedFieldSpecified;
        
        private bool userSyncingSupportedField;
        
        private bool userSyncingSupportedFieldSpecified;
        
        private ConversationVendorType vendorTypeField;
        
        private bool vendorTypeFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool agentSSOSupported {
            get {
                return this.agentSSOSupportedField;
            }
            set {
                this.agentSSOSupportedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool agentSSOSupportedSpecified {
            get {
                return this.agentSSOSupportedFieldSpecified;
            }
            set {
                this.agentSSOSupportedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string awsAccountKey {
            get {
                return this.awsAccountKeyField;
            }
            set {
                this.awsAccountKeyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string awsRootEmail {
            get {
                return this.awsRootEmailField;
            }
            set {
                this.awsRootEmailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public double awsTenantVersion {
            get {
                return this.awsTenantVersionField;
            }
            set {
                this.awsTenantVersionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool awsTenantVersionSpecified {
            get {
                return this.awsTenantVersionFieldSpecified;
            }
            set {
                this.awsTenantVersionFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string bridgeComponent {
            get {
                return this.bridgeComponentField;
            }
            set {
                this.bridgeComponentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ClientAuthMode clientAuthMode {
            get {
                return this.clientAuthModeField;
            }
            set {
                this.clientAuthModeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool clientAuthModeSpecified {
            get {
                return this.clientAuthModeFieldSpecified;
            }
            set {
                this.clientAuthModeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string connectorUrl {
            get {
                return this.connectorUrlField;
            }
            set {
                this.connectorUrlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string customConfig {
            get {
                return this.customConfigField;
            }
            set {
                this.customConfigField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string customLoginUrl {
            get {
                return this.customLoginUrlField;
            }
            set {
                this.customLoginUrlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string developerName {
            get {
                return this.developerNameField;
            }
            set {
                this.developerNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public bool einsteinConversationInsightsSupported {
            get {
                return this.einsteinConversationInsightsSupportedField;
            }
            set {
                this.einsteinConversationInsightsSupportedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool einsteinConversationInsightsSupportedSpecified {
            get {
                return this.einsteinConversationInsightsSupportedFieldSpecified;
            }
            set {
                this.einsteinConversationInsightsSupportedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string integrationClass {
            get {
                return this.integrationClassField;
            }
            set {
                this.integrationClassField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string integrationClassName {
            get {
                return this.integrationClassNameField;
            }
            set {
                this.integrationClassNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public bool isTaxCompliant {
            get {
                return this.isTaxCompliantField;
            }
            set {
                this.isTaxCompliantField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isTaxCompliantSpecified {
            get {
                return this.isTaxCompliantFieldSpecified;
            }
            set {
                this.isTaxCompliantFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public bool keyProvisioningSupported {
            get {
                return this.keyProvisioningSupportedField;
            }
            set {
                this.keyProvisioningSupportedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool keyProvisioningSupportedSpecified {
            get {
                return this.keyProvisioningSupportedFieldSpecified;
            }
            set {
                this.keyProvisioningSupportedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string masterLabel {
            get {
                return this.masterLabelField;
            }
            set {
                this.masterLabelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string namedCredential {
            get {
                return this.namedCredentialField;
            }
            set {
                this.namedCredentialField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public bool namedCredentialSupported {
            get {
                return this.namedCredentialSupportedField;
            }
            set {
                this.namedCredentialSupportedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool namedCredentialSupportedSpecified {
            get {
                return this.namedCredentialSupportedFieldSpecified;
            }
            set {
                this.namedCredentialSupportedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public bool partnerContactCenterListSupported {
            get {
                return this.partnerContactCenterListSupportedField;
            }
            set {
                this.partnerContactCenterListSupportedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool partnerContactCenterListSupportedSpecified {
            get {
                return this.partnerContactCenterListSupportedFieldSpecified;
            }
            set {
                this.partnerContactCenterListSupportedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public bool partnerPhoneNumbersSupported {
            get {
                return this.partnerPhoneNumbersSupportedField;
            }
            set {
                this.partnerPhoneNumbersSupportedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool partnerPhoneNumbersSupportedSpecified {
            get {
                return this.partnerPhoneNumbersSupportedFieldSpecified;
            }
            set {
                this.partnerPhoneNumbersSupportedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public bool partnerTransferDestinationsSupported {
            get {
                return this.partnerTransferDestinationsSupportedField;
            }
            set {
                this.partnerTransferDestinationsSupportedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool partnerTransferDestinationsSupportedSpecified {
            get {
                return this.partnerTransferDestinationsSupportedFieldSpecified;
            }
            set {
                this.partnerTransferDestinationsSupportedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public bool queueManagementSupported {
            get {
                return this.queueManagementSupportedField;
            }
            set {
                this.queueManagementSupportedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool queueManagementSupportedSpecified {
            get {
                return this.queueManagementSupportedFieldSpecified;
            }
            set {
                this.queueManagementSupportedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public ServerAuthMode serverAuthMode {
            get {
                return this.serverAuthModeField;
            }
            set {
                this.serverAuthModeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool serverAuthModeSpecified {
            get {
                return this.serverAuthModeFieldSpecified;
            }
            set {
                this.serverAuthModeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public string telephonySettingsComponent {
            get {
                return this.telephonySettingsComponentField;
            }
            set {
                this.telephonySettingsComponentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public bool universalCallRecordingAccessSupported {
            get {
                return this.universalCallRecordingAccessSupportedField;
            }
            set {
                this.universalCallRecordingAccessSupportedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool universalCallRecordingAccessSupportedSpecified {
            get {
                return this.universalCallRecordingAccessSupportedFieldSpecified;
            }
            set {
                this.universalCallRecordingAccessSupportedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public bool userSyncingSupported {
            get {
                return this.userSyncingSupportedField;
            }
            set {
                this.userSyncingSupportedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool userSyncingSupportedSpecified {
            get {
                return this.userSyncingSupportedFieldSpecified;
            }
            set {
                this.userSyncingSupportedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public ConversationVendorType vendorType {
            get {
                return this.vendorTypeField;
            }
            set {
                this.vendorTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vendorTypeSpecified {
            get {
                return this.vendorTypeFieldSpecified;
            }
            set {
                this.vendorTypeFieldSpecified = value;
            }
        }
    }
}
