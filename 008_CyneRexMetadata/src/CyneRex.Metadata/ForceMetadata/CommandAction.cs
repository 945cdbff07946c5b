namespace CyneRex.Metadata.ForceMetadata {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class CommandAction
            : Metadata {
        private string actionTypeField;
        private string descriptionField;
        private CommandActionIntent[] intentsField;
        private string labelField;
        private CommandActionParam[] parametersField;
        private CommandActionResponse[] responseTemplatesField;
        private string targetField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string actionType {
            get {
                return this.actionTypeField;
            }
            set {
                this.actionTypeField = value;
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

        [System.Xml.Serialization.XmlElementAttribute("intents", Order=2)]
        public CommandActionIntent[] intents {
            get {
                return this.intentsField;
            }
            set {
                this.intentsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("parameters", Order=4)]
        public CommandActionParam[] parameters {
            get {
                return this.parametersField;
            }
            set {
                this.parametersField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("responseTemplates", Order=5)]
        public CommandActionResponse[] responseTemplates {
            get {
                return this.responseTemplatesField;
            }
            set {
                this.responseTemplatesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string target {
            get {
                return this.targetField;
            }
            set {
                this.targetField = value;
            }
        }
    }
}
