namespace CyneRex.Metadata.ForceMetadata
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class EventRelayConfig : Metadata {
        private string destinationResourceNameField;

        private string eventChannelField;

        private string relayOptionField;

        private EventRelayAdminState stateField;

        private bool stateFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string destinationResourceName {
            get {
                return this.destinationResourceNameField;
            }
            set {
                this.destinationResourceNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string eventChannel {
            get {
                return this.eventChannelField;
            }
            set {
                this.eventChannelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string relayOption {
            get {
                return this.relayOptionField;
            }
            set {
                this.relayOptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public EventRelayAdminState state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stateSpecified {
            get {
                return this.stateFieldSpecified;
            }
            set {
                this.stateFieldSpecified = value;
            }
        }
    }
}
