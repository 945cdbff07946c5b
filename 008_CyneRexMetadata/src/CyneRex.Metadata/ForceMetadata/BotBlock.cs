namespace CyneRex.Metadata.ForceMetadata {
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.Xml.Serialization.XmlType(Namespace = "http://soap.sforce.com/2006/04/metadata")]
    public class BotBlock : Metadata {
        private BotBlockVersion[] botBlockVersionsField;
        private string descriptionField;
        private string iconField;
        private string masterLabelField;
        private bool richContentEnabledField;
        private bool richContentEnabledFieldSpecified;
        [System.Xml.Serialization.XmlElement("botBlockVersions", Order = 0)]
        public BotBlockVersion[] botBlockVersions {
            get {
                return this.botBlockVersionsField;
            }
            set {
                this.botBlockVersionsField = value;
            }
        }
        [System.Xml.Serialization.XmlElement(Order = 1)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        [System.Xml.Serialization.XmlElement(Order = 2)]
        public string icon {
            get {
                return this.iconField;
            }
            set {
                this.iconField = value;
            }
        }
        [System.Xml.Serialization.XmlElement(Order = 3)]
        public string masterLabel {
            get {
                return this.masterLabelField;
            }
            set {
                this.masterLabelField = value;
            }
        }
        [System.Xml.Serialization.XmlElement(Order = 4)]
        public bool richContentEnabled {
            get {
                return this.richContentEnabledField;
            }
            set {
                this.richContentEnabledField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnore]
        public bool richContentEnabledSpecified {
            get {
                return this.richContentEnabledFieldSpecified;
            }
            set {
                this.richContentEnabledFieldSpecified = value;
            }
        }
    }
}
