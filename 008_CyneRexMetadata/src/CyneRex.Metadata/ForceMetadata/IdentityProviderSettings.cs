namespace CyneRex.Metadata.ForceMetadata {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class IdentityProviderSettings : Metadata {
        
        private string certificateNameField;
        
        private bool enableIdentityProviderField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string certificateName {
            get {
                return this.certificateNameField;
            }
            set {
                this.certificateNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool enableIdentityProvider {
            get {
                return this.enableIdentityProviderField;
            }
            set {
                this.enableIdentityProviderField = value;
            }
        }
    }
}
