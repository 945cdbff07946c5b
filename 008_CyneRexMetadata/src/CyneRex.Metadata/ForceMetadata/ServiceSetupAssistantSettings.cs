namespace CyneRex.Metadata.ForceMetadata {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class ServiceSetupAssistantSettings : Metadata {
        
        private bool enableServiceSetupAssistantField;
        
        private bool enableServiceSetupAssistantFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool enableServiceSetupAssistant {
            get {
                return this.enableServiceSetupAssistantField;
            }
            set {
                this.enableServiceSetupAssistantField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableServiceSetupAssistantSpecified {
            get {
                return this.enableServiceSetupAssistantFieldSpecified;
            }
            set {
                this.enableServiceSetupAssistantFieldSpecified = value;
            }
        }
    }
}
