namespace CyneRex.Metadata.ForceMetadata {
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.Xml.Serialization.XmlType(Namespace = "http://soap.sforce.com/2006/04/metadata")]
    public class ConversationDefinitionNlpProvider {
        private Language languageField;
        private bool languageFieldSpecified;
        private string nlpProviderNameField;
        private ConversationDefinitionNlpProviderType nlpProviderTypeField;
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public Language language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnore]
        public bool languageSpecified {
            get {
                return this.languageFieldSpecified;
            }
            set {
                this.languageFieldSpecified = value;
            }
        }
        [System.Xml.Serialization.XmlElement(Order = 1)]
        public string nlpProviderName {
            get {
                return this.nlpProviderNameField;
            }
            set {
                this.nlpProviderNameField = value;
            }
        }
        [System.Xml.Serialization.XmlElement(Order = 2)]
        public ConversationDefinitionNlpProviderType nlpProviderType {
            get {
                return this.nlpProviderTypeField;
            }
            set {
                this.nlpProviderTypeField = value;
            }
        }
    }
}
