#pragma warning disable 1591

namespace CyneRex.Metadata.ForceMetadata {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class PrivacySettings : Metadata {
        
        private bool authorizationCaptureBrowserField;
        
        private bool authorizationCaptureBrowserFieldSpecified;
        
        private bool authorizationCaptureEmailField;
        
        private bool authorizationCaptureEmailFieldSpecified;
        
        private bool authorizationCaptureIpField;
        
        private bool authorizationCaptureIpFieldSpecified;
        
        private bool authorizationCaptureLocationField;
        
        private bool authorizationCaptureLocationFieldSpecified;
        
        private bool authorizationCustomSharingField;
        
        private bool authorizationCustomSharingFieldSpecified;
        
        private bool authorizationLockingAndVersioningField;
        
        private bool authorizationLockingAndVersioningFieldSpecified;
        
        private bool enableConfigurableUserPIIActiveField;
        
        private bool enableConfigurableUserPIIActiveFieldSpecified;
        
        private bool enableConsentAuditTrailField;
        
        private bool enableConsentAuditTrailFieldSpecified;
        
        private bool enableConsentEventStreamField;
        
        private bool enableConsentEventStreamFieldSpecified;
        
        private bool enableDefaultMetadataValuesField;
        
        private bool enableDefaultMetadataValuesFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool authorizationCaptureBrowser {
            get {
                return this.authorizationCaptureBrowserField;
            }
            set {
                this.authorizationCaptureBrowserField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool authorizationCaptureBrowserSpecified {
            get {
                return this.authorizationCaptureBrowserFieldSpecified;
            }
            set {
                this.authorizationCaptureBrowserFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool authorizationCaptureEmail {
            get {
                return this.authorizationCaptureEmailField;
            }
            set {
                this.authorizationCaptureEmailField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool authorizationCaptureEmailSpecified {
            get {
                return this.authorizationCaptureEmailFieldSpecified;
            }
            set {
                this.authorizationCaptureEmailFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool authorizationCaptureIp {
            get {
                return this.authorizationCaptureIpField;
            }
            set {
                this.authorizationCaptureIpField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool authorizationCaptureIpSpecified {
            get {
                return this.authorizationCaptureIpFieldSpecified;
            }
            set {
                this.authorizationCaptureIpFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool authorizationCaptureLocation {
            get {
                return this.authorizationCaptureLocationField;
            }
            set {
                this.authorizationCaptureLocationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool authorizationCaptureLocationSpecified {
            get {
                return this.authorizationCaptureLocationFieldSpecified;
            }
            set {
                this.authorizationCaptureLocationFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool authorizationCustomSharing {
            get {
                return this.authorizationCustomSharingField;
            }
            set {
                this.authorizationCustomSharingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool authorizationCustomSharingSpecified {
            get {
                return this.authorizationCustomSharingFieldSpecified;
            }
            set {
                this.authorizationCustomSharingFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool authorizationLockingAndVersioning {
            get {
                return this.authorizationLockingAndVersioningField;
            }
            set {
                this.authorizationLockingAndVersioningField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool authorizationLockingAndVersioningSpecified {
            get {
                return this.authorizationLockingAndVersioningFieldSpecified;
            }
            set {
                this.authorizationLockingAndVersioningFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool enableConfigurableUserPIIActive {
            get {
                return this.enableConfigurableUserPIIActiveField;
            }
            set {
                this.enableConfigurableUserPIIActiveField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableConfigurableUserPIIActiveSpecified {
            get {
                return this.enableConfigurableUserPIIActiveFieldSpecified;
            }
            set {
                this.enableConfigurableUserPIIActiveFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool enableConsentAuditTrail {
            get {
                return this.enableConsentAuditTrailField;
            }
            set {
                this.enableConsentAuditTrailField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableConsentAuditTrailSpecified {
            get {
                return this.enableConsentAuditTrailFieldSpecified;
            }
            set {
                this.enableConsentAuditTrailFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public bool enableConsentEventStream {
            get {
                return this.enableConsentEventStreamField;
            }
            set {
                this.enableConsentEventStreamField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableConsentEventStreamSpecified {
            get {
                return this.enableConsentEventStreamFieldSpecified;
            }
            set {
                this.enableConsentEventStreamFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public bool enableDefaultMetadataValues {
            get {
                return this.enableDefaultMetadataValuesField;
            }
            set {
                this.enableDefaultMetadataValuesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableDefaultMetadataValuesSpecified {
            get {
                return this.enableDefaultMetadataValuesFieldSpecified;
            }
            set {
                this.enableDefaultMetadataValuesFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class PresenceUserConfig : Metadata {
        
        private PresenceConfigAssignments assignmentsField;
        
        private int capacityField;
        
        private string[] declineReasonsField;
        
        private bool enableAutoAcceptField;
        
        private bool enableAutoAcceptFieldSpecified;
        
        private bool enableDeclineField;
        
        private bool enableDeclineFieldSpecified;
        
        private bool enableDeclineReasonField;
        
        private bool enableDeclineReasonFieldSpecified;
        
        private bool enableDisconnectSoundField;
        
        private bool enableDisconnectSoundFieldSpecified;
        
        private bool enableRequestSoundField;
        
        private bool enableRequestSoundFieldSpecified;
        
        private string labelField;
        
        private string presenceStatusOnDeclineField;
        
        private string presenceStatusOnPushTimeoutField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public PresenceConfigAssignments assignments {
            get {
                return this.assignmentsField;
            }
            set {
                this.assignmentsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int capacity {
            get {
                return this.capacityField;
            }
            set {
                this.capacityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("declineReasons", Order=2)]
        public string[] declineReasons {
            get {
                return this.declineReasonsField;
            }
            set {
                this.declineReasonsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool enableAutoAccept {
            get {
                return this.enableAutoAcceptField;
            }
            set {
                this.enableAutoAcceptField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableAutoAcceptSpecified {
            get {
                return this.enableAutoAcceptFieldSpecified;
            }
            set {
                this.enableAutoAcceptFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool enableDecline {
            get {
                return this.enableDeclineField;
            }
            set {
                this.enableDeclineField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableDeclineSpecified {
            get {
                return this.enableDeclineFieldSpecified;
            }
            set {
                this.enableDeclineFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool enableDeclineReason {
            get {
                return this.enableDeclineReasonField;
            }
            set {
                this.enableDeclineReasonField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableDeclineReasonSpecified {
            get {
                return this.enableDeclineReasonFieldSpecified;
            }
            set {
                this.enableDeclineReasonFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool enableDisconnectSound {
            get {
                return this.enableDisconnectSoundField;
            }
            set {
                this.enableDisconnectSoundField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableDisconnectSoundSpecified {
            get {
                return this.enableDisconnectSoundFieldSpecified;
            }
            set {
                this.enableDisconnectSoundFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool enableRequestSound {
            get {
                return this.enableRequestSoundField;
            }
            set {
                this.enableRequestSoundField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableRequestSoundSpecified {
            get {
                return this.enableRequestSoundFieldSpecified;
            }
            set {
                this.enableRequestSoundFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string presenceStatusOnDecline {
            get {
                return this.presenceStatusOnDeclineField;
            }
            set {
                this.presenceStatusOnDeclineField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string presenceStatusOnPushTimeout {
            get {
                return this.presenceStatusOnPushTimeoutField;
            }
            set {
                this.presenceStatusOnPushTimeoutField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class PresenceConfigAssignments {
        
        private string[] profilesField;
        
        private string[] usersField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("profile", IsNullable=false)]
        public string[] profiles {
            get {
                return this.profilesField;
            }
            set {
                this.profilesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("user", IsNullable=false)]
        public string[] users {
            get {
                return this.usersField;
            }
            set {
                this.usersField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class PresenceDeclineReason : Metadata {
        
        private string labelField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class PredictionBuilderSettings : Metadata {
        
        private bool enablePredictionBuilderField;
        
        private bool enablePredictionBuilderFieldSpecified;
        
        private bool isPredictionBuilderStartedField;
        
        private bool isPredictionBuilderStartedFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool enablePredictionBuilder {
            get {
                return this.enablePredictionBuilderField;
            }
            set {
                this.enablePredictionBuilderField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enablePredictionBuilderSpecified {
            get {
                return this.enablePredictionBuilderFieldSpecified;
            }
            set {
                this.enablePredictionBuilderFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool isPredictionBuilderStarted {
            get {
                return this.isPredictionBuilderStartedField;
            }
            set {
                this.isPredictionBuilderStartedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isPredictionBuilderStartedSpecified {
            get {
                return this.isPredictionBuilderStartedFieldSpecified;
            }
            set {
                this.isPredictionBuilderStartedFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class PostTemplate : Metadata {
        
        private bool defaultField;
        
        private bool defaultFieldSpecified;
        
        private string descriptionField;
        
        private string[] fieldsField;
        
        private string labelField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool @default {
            get {
                return this.defaultField;
            }
            set {
                this.defaultField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool defaultSpecified {
            get {
                return this.defaultFieldSpecified;
            }
            set {
                this.defaultFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fields", Order=2)]
        public string[] fields {
            get {
                return this.fieldsField;
            }
            set {
                this.fieldsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class PortalsSettings : Metadata {
        
        private bool clickjackSSPLoginPageField;
        
        private bool clickjackSSPLoginPageFieldSpecified;
        
        private bool redirectPortalLoginToHttpsField;
        
        private bool redirectPortalLoginToHttpsFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool clickjackSSPLoginPage {
            get {
                return this.clickjackSSPLoginPageField;
            }
            set {
                this.clickjackSSPLoginPageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool clickjackSSPLoginPageSpecified {
            get {
                return this.clickjackSSPLoginPageFieldSpecified;
            }
            set {
                this.clickjackSSPLoginPageFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool redirectPortalLoginToHttps {
            get {
                return this.redirectPortalLoginToHttpsField;
            }
            set {
                this.redirectPortalLoginToHttpsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool redirectPortalLoginToHttpsSpecified {
            get {
                return this.redirectPortalLoginToHttpsFieldSpecified;
            }
            set {
                this.redirectPortalLoginToHttpsFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class Portal : Metadata {
        
        private bool activeField;
        
        private string adminField;
        
        private string defaultLanguageField;
        
        private string descriptionField;
        
        private string emailSenderAddressField;
        
        private string emailSenderNameField;
        
        private bool enableSelfCloseCaseField;
        
        private bool enableSelfCloseCaseFieldSpecified;
        
        private string footerDocumentField;
        
        private string forgotPassTemplateField;
        
        private string headerDocumentField;
        
        private bool isSelfRegistrationActivatedField;
        
        private bool isSelfRegistrationActivatedFieldSpecified;
        
        private string loginHeaderDocumentField;
        
        private string logoDocumentField;
        
        private string logoutUrlField;
        
        private string newCommentTemplateField;
        
        private string newPassTemplateField;
        
        private string newUserTemplateField;
        
        private string ownerNotifyTemplateField;
        
        private string selfRegNewUserUrlField;
        
        private string selfRegUserDefaultProfileField;
        
        private PortalRoles selfRegUserDefaultRoleField;
        
        private bool selfRegUserDefaultRoleFieldSpecified;
        
        private string selfRegUserTemplateField;
        
        private bool showActionConfirmationField;
        
        private bool showActionConfirmationFieldSpecified;
        
        private string stylesheetDocumentField;
        
        private PortalType typeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool active {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string admin {
            get {
                return this.adminField;
            }
            set {
                this.adminField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string defaultLanguage {
            get {
                return this.defaultLanguageField;
            }
            set {
                this.defaultLanguageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string emailSenderAddress {
            get {
                return this.emailSenderAddressField;
            }
            set {
                this.emailSenderAddressField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string emailSenderName {
            get {
                return this.emailSenderNameField;
            }
            set {
                this.emailSenderNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool enableSelfCloseCase {
            get {
                return this.enableSelfCloseCaseField;
            }
            set {
                this.enableSelfCloseCaseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableSelfCloseCaseSpecified {
            get {
                return this.enableSelfCloseCaseFieldSpecified;
            }
            set {
                this.enableSelfCloseCaseFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string footerDocument {
            get {
                return this.footerDocumentField;
            }
            set {
                this.footerDocumentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string forgotPassTemplate {
            get {
                return this.forgotPassTemplateField;
            }
            set {
                this.forgotPassTemplateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string headerDocument {
            get {
                return this.headerDocumentField;
            }
            set {
                this.headerDocumentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public bool isSelfRegistrationActivated {
            get {
                return this.isSelfRegistrationActivatedField;
            }
            set {
                this.isSelfRegistrationActivatedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isSelfRegistrationActivatedSpecified {
            get {
                return this.isSelfRegistrationActivatedFieldSpecified;
            }
            set {
                this.isSelfRegistrationActivatedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string loginHeaderDocument {
            get {
                return this.loginHeaderDocumentField;
            }
            set {
                this.loginHeaderDocumentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string logoDocument {
            get {
                return this.logoDocumentField;
            }
            set {
                this.logoDocumentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string logoutUrl {
            get {
                return this.logoutUrlField;
            }
            set {
                this.logoutUrlField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string newCommentTemplate {
            get {
                return this.newCommentTemplateField;
            }
            set {
                this.newCommentTemplateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string newPassTemplate {
            get {
                return this.newPassTemplateField;
            }
            set {
                this.newPassTemplateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string newUserTemplate {
            get {
                return this.newUserTemplateField;
            }
            set {
                this.newUserTemplateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string ownerNotifyTemplate {
            get {
                return this.ownerNotifyTemplateField;
            }
            set {
                this.ownerNotifyTemplateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string selfRegNewUserUrl {
            get {
                return this.selfRegNewUserUrlField;
            }
            set {
                this.selfRegNewUserUrlField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string selfRegUserDefaultProfile {
            get {
                return this.selfRegUserDefaultProfileField;
            }
            set {
                this.selfRegUserDefaultProfileField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public PortalRoles selfRegUserDefaultRole {
            get {
                return this.selfRegUserDefaultRoleField;
            }
            set {
                this.selfRegUserDefaultRoleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool selfRegUserDefaultRoleSpecified {
            get {
                return this.selfRegUserDefaultRoleFieldSpecified;
            }
            set {
                this.selfRegUserDefaultRoleFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public string selfRegUserTemplate {
            get {
                return this.selfRegUserTemplateField;
            }
            set {
                this.selfRegUserTemplateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public bool showActionConfirmation {
            get {
                return this.showActionConfirmationField;
            }
            set {
                this.showActionConfirmationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showActionConfirmationSpecified {
            get {
                return this.showActionConfirmationFieldSpecified;
            }
            set {
                this.showActionConfirmationFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public string stylesheetDocument {
            get {
                return this.stylesheetDocumentField;
            }
            set {
                this.stylesheetDocumentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public PortalType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class PlatformEventChannelMember : Metadata {
        
        private EnrichedField[] enrichedFieldsField;
        
        private string eventChannelField;
        
        private string filterExpressionField;
        
        private string selectedEntityField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("enrichedFields", Order=0)]
        public EnrichedField[] enrichedFields {
            get {
                return this.enrichedFieldsField;
            }
            set {
                this.enrichedFieldsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string eventChannel {
            get {
                return this.eventChannelField;
            }
            set {
                this.eventChannelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string filterExpression {
            get {
                return this.filterExpressionField;
            }
            set {
                this.filterExpressionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string selectedEntity {
            get {
                return this.selectedEntityField;
            }
            set {
                this.selectedEntityField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class EnrichedField {
        
        private string nameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class PlatformEventChannel : Metadata {
        
        private PlatformEventChannelType channelTypeField;
        
        private string labelField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public PlatformEventChannelType channelType {
            get {
                return this.channelTypeField;
            }
            set {
                this.channelTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class PlatformEncryptionSettings : Metadata {
        
        private bool canEncryptManagedPackageFieldsField;
        
        private bool canEncryptManagedPackageFieldsFieldSpecified;
        
        private bool enableDeterministicEncryptionField;
        
        private bool enableDeterministicEncryptionFieldSpecified;
        
        private bool enableEncryptFieldHistoryField;
        
        private bool enableEncryptFieldHistoryFieldSpecified;
        
        private bool enableEncryptionSearchEnabledField;
        
        private bool enableEncryptionSearchEnabledFieldSpecified;
        
        private bool enableEventBusEncryptionField;
        
        private bool enableEventBusEncryptionFieldSpecified;
        
        private bool isMEKForEncryptionRequiredField;
        
        private bool isMEKForEncryptionRequiredFieldSpecified;
        
        private bool isUseHighAssuranceKeysRequiredField;
        
        private bool isUseHighAssuranceKeysRequiredFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool canEncryptManagedPackageFields {
            get {
                return this.canEncryptManagedPackageFieldsField;
            }
            set {
                this.canEncryptManagedPackageFieldsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool canEncryptManagedPackageFieldsSpecified {
            get {
                return this.canEncryptManagedPackageFieldsFieldSpecified;
            }
            set {
                this.canEncryptManagedPackageFieldsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool enableDeterministicEncryption {
            get {
                return this.enableDeterministicEncryptionField;
            }
            set {
                this.enableDeterministicEncryptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableDeterministicEncryptionSpecified {
            get {
                return this.enableDeterministicEncryptionFieldSpecified;
            }
            set {
                this.enableDeterministicEncryptionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool enableEncryptFieldHistory {
            get {
                return this.enableEncryptFieldHistoryField;
            }
            set {
                this.enableEncryptFieldHistoryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableEncryptFieldHistorySpecified {
            get {
                return this.enableEncryptFieldHistoryFieldSpecified;
            }
            set {
                this.enableEncryptFieldHistoryFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool enableEncryptionSearchEnabled {
            get {
                return this.enableEncryptionSearchEnabledField;
            }
            set {
                this.enableEncryptionSearchEnabledField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableEncryptionSearchEnabledSpecified {
            get {
                return this.enableEncryptionSearchEnabledFieldSpecified;
            }
            set {
                this.enableEncryptionSearchEnabledFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool enableEventBusEncryption {
            get {
                return this.enableEventBusEncryptionField;
            }
            set {
                this.enableEventBusEncryptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableEventBusEncryptionSpecified {
            get {
                return this.enableEventBusEncryptionFieldSpecified;
            }
            set {
                this.enableEventBusEncryptionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool isMEKForEncryptionRequired {
            get {
                return this.isMEKForEncryptionRequiredField;
            }
            set {
                this.isMEKForEncryptionRequiredField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isMEKForEncryptionRequiredSpecified {
            get {
                return this.isMEKForEncryptionRequiredFieldSpecified;
            }
            set {
                this.isMEKForEncryptionRequiredFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool isUseHighAssuranceKeysRequired {
            get {
                return this.isUseHighAssuranceKeysRequiredField;
            }
            set {
                this.isUseHighAssuranceKeysRequiredField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isUseHighAssuranceKeysRequiredSpecified {
            get {
                return this.isUseHighAssuranceKeysRequiredFieldSpecified;
            }
            set {
                this.isUseHighAssuranceKeysRequiredFieldSpecified = value;
            }
        }
    }
}

#pragma warning restore 1591
