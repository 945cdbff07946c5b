namespace CyneRex.Metadata.ForceMetadata {
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.Xml.Serialization.XmlType(Namespace = "http://soap.sforce.com/2006/04/metadata")]
    public class BotBlockVersion : Metadata {
        private BotDialog[] botDialogsField;
        private ConversationDefinitionGoal[] conversationGoalsField;
        private string conversationLanguagesField;
        private ConversationVariable[] conversationVariablesField;
        private string descriptionField;
        private LocalMlDomain mlDomainField;
        private ConvDefBlockVersionStatus statusField;
        [System.Xml.Serialization.XmlElement("botDialogs", Order = 0)]
        public BotDialog[] botDialogs {
            get {
                return this.botDialogsField;
            }
            set {
                this.botDialogsField = value;
            }
        }
        [System.Xml.Serialization.XmlElement("conversationGoals", Order = 1)]
        public ConversationDefinitionGoal[] conversationGoals {
            get {
                return this.conversationGoalsField;
            }
            set {
                this.conversationGoalsField = value;
            }
        }
        [System.Xml.Serialization.XmlElement(Order = 2)]
        public string conversationLanguages {
            get {
                return this.conversationLanguagesField;
            }
            set {
                this.conversationLanguagesField = value;
            }
        }
        [System.Xml.Serialization.XmlElement("conversationVariables", Order = 3)]
        public ConversationVariable[] conversationVariables {
            get {
                return this.conversationVariablesField;
            }
            set {
                this.conversationVariablesField = value;
            }
        }
        [System.Xml.Serialization.XmlElement(Order = 4)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        [System.Xml.Serialization.XmlElement(Order = 5)]
        public LocalMlDomain mlDomain {
            get {
                return this.mlDomainField;
            }
            set {
                this.mlDomainField = value;
            }
        }
        [System.Xml.Serialization.XmlElement(Order = 6)]
        public ConvDefBlockVersionStatus status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
    }
}
