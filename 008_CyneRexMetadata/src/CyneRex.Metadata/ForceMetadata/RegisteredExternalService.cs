namespace CyneRex.Metadata.ForceMetadata
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class RegisteredExternalService : Metadata {
        
        private string configUrlField;
        
        private string documentationUrlField;
        
        private ExtensionPointName extensionPointNameField;

        private bool extensionPointNameFieldSpecified;
        
        private string externalServiceProviderField;

        private RegistryProviderType externalServiceProviderTypeField;
        
        private bool isProtectedField;
        
        private bool isProtectedFieldSpecified;
        
        private string masterLabelField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string configUrl {
            get {
                return this.configUrlField;
            }
            set {
                this.configUrlField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string documentationUrl {
            get {
                return this.documentationUrlField;
            }
            set {
                this.documentationUrlField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ExtensionPointName extensionPointName {
            get {
                return this.extensionPointNameField;
            }
            set {
                this.extensionPointNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool extensionPointNameSpecified {
            get {
                return this.extensionPointNameFieldSpecified;
            }
            set {
                this.extensionPointNameFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string externalServiceProvider {
            get {
                return this.externalServiceProviderField;
            }
            set {
                this.externalServiceProviderField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public RegistryProviderType externalServiceProviderType {
            get {
                return this.externalServiceProviderTypeField;
            }
            set {
                this.externalServiceProviderTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool isProtected {
            get {
                return this.isProtectedField;
            }
            set {
                this.isProtectedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isProtectedSpecified {
            get {
                return this.isProtectedFieldSpecified;
            }
            set {
                this.isProtectedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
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
