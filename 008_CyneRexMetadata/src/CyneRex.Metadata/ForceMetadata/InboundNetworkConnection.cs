namespace CyneRex.Metadata.ForceMetadata {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class InboundNetworkConnection : Metadata {
        
        private ExternalConnectionType connectionTypeField;
        
        private string descriptionField;
        
        private InboundNetworkConnProperty[] inboundNetworkConnPropertiesField;
        
        private bool isActiveField;
        
        private string labelField;
        
        private ExternalConnectionStatus statusField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ExternalConnectionType connectionType {
            get {
                return this.connectionTypeField;
            }
            set {
                this.connectionTypeField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("inboundNetworkConnProperties", Order=2)]
        public InboundNetworkConnProperty[] inboundNetworkConnProperties {
            get {
                return this.inboundNetworkConnPropertiesField;
            }
            set {
                this.inboundNetworkConnPropertiesField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ExternalConnectionStatus status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
    }
}
