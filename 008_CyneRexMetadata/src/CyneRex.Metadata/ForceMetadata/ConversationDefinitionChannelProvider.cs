namespace CyneRex.Metadata.ForceMetadata {
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.Xml.Serialization.XmlType(Namespace = "http://soap.sforce.com/2006/04/metadata")]
    public class ConversationDefinitionChannelProvider {
        private bool agentRequiredField;
        private bool agentRequiredFieldSpecified;
        private string chatButtonNameField;
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public bool agentRequired {
            get {
                return this.agentRequiredField;
            }
            set {
                this.agentRequiredField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnore]
        public bool agentRequiredSpecified {
            get {
                return this.agentRequiredFieldSpecified;
            }
            set {
                this.agentRequiredFieldSpecified = value;
            }
        }
        [System.Xml.Serialization.XmlElement(Order = 1)]
        public string chatButtonName {
            get {
                return this.chatButtonNameField;
            }
            set {
                this.chatButtonNameField = value;
            }
        }
    }
}
