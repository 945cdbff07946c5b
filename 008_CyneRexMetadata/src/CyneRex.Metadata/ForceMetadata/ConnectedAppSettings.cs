namespace CyneRex.Metadata.ForceMetadata {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class ConnectedAppSettings : CyneRex.Metadata.ForceMetadata.Metadata {
        
        private bool enableAdminApprovedAppsOnlyField;

        private bool enableAdminApprovedAppsOnlyFieldSpecified;

        private bool enableAdminApprovedAppsOnlyForExternalUserField;

        private bool enableAdminApprovedAppsOnlyForExternalUserFieldSpecified;

        private bool enableSkipUserProvisioningWizardWelcomePageField;

        private bool enableSkipUserProvisioningWizardWelcomePageFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool enableAdminApprovedAppsOnly {
            get {
                return this.enableAdminApprovedAppsOnlyField;
            }
            set {
                this.enableAdminApprovedAppsOnlyField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableAdminApprovedAppsOnlySpecified {
            get {
                return this.enableAdminApprovedAppsOnlyFieldSpecified;
            }
            set {
                this.enableAdminApprovedAppsOnlyFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool enableAdminApprovedAppsOnlyForExternalUser {
            get {
                return this.enableAdminApprovedAppsOnlyForExternalUserField;
            }
            set {
                this.enableAdminApprovedAppsOnlyForExternalUserField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableAdminApprovedAppsOnlyForExternalUserSpecified {
            get {
                return this.enableAdminApprovedAppsOnlyForExternalUserFieldSpecified;
            }
            set {
                this.enableAdminApprovedAppsOnlyForExternalUserFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool enableSkipUserProvisioningWizardWelcomePage {
            get {
                return this.enableSkipUserProvisioningWizardWelcomePageField;
            }
            set {
                this.enableSkipUserProvisioningWizardWelcomePageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableSkipUserProvisioningWizardWelcomePageSpecified {
            get {
                return this.enableSkipUserProvisioningWizardWelcomePageFieldSpecified;
            }
            set {
                this.enableSkipUserProvisioningWizardWelcomePageFieldSpecified = value;
            }
        }
    }
}
