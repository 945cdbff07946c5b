namespace CyneRex.Metadata.ForceMetadata {
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.Xml.Serialization.XmlType(Namespace = "http://soap.sforce.com/2006/04/metadata")]
    public class BotVersion : Metadata {
        private BotDialogGroup[] botDialogGroupsField;
        private BotDialog[] botDialogsField;
        private ConversationDefinitionGoal[] conversationGoalsField;
        private ConversationSystemDialog[] conversationSystemDialogsField;
        private ConversationVariable[] conversationVariablesField;
        private string entryDialogField;
        private string mainMenuDialogField;
        private ConversationDefinitionNlpProvider[] nlpProvidersField;
        private int responseDelayMillisecondsField;
        private bool responseDelayMillisecondsFieldSpecified;
        [System.Xml.Serialization.XmlElement("botDialogGroups", Order = 0)]
        public BotDialogGroup[] botDialogGroups {
            get {
                return this.botDialogGroupsField;
            }
            set {
                this.botDialogGroupsField = value;
            }
        }
        [System.Xml.Serialization.XmlElement("botDialogs", Order = 1)]
        public BotDialog[] botDialogs {
            get {
                return this.botDialogsField;
            }
            set {
                this.botDialogsField = value;
            }
        }
        [System.Xml.Serialization.XmlElement("conversationGoals", Order = 2)]
        public ConversationDefinitionGoal[] conversationGoals {
            get {
                return this.conversationGoalsField;
            }
            set {
                this.conversationGoalsField = value;
            }
        }
        [System.Xml.Serialization.XmlElement("conversationSystemDialogs", Order = 3)]
        public ConversationSystemDialog[] conversationSystemDialogs {
            get {
                return this.conversationSystemDialogsField;
            }
            set {
                this.conversationSystemDialogsField = value;
            }
        }
        [System.Xml.Serialization.XmlElement("conversationVariables", Order = 4)]
        public ConversationVariable[] conversationVariables {
            get {
                return this.conversationVariablesField;
            }
            set {
                this.conversationVariablesField = value;
            }
        }
        [System.Xml.Serialization.XmlElement(Order = 5)]
        public string entryDialog {
            get {
                return this.entryDialogField;
            }
            set {
                this.entryDialogField = value;
            }
        }
        [System.Xml.Serialization.XmlElement(Order = 6)]
        public string mainMenuDialog {
            get {
                return this.mainMenuDialogField;
            }
            set {
                this.mainMenuDialogField = value;
            }
        }
        [System.Xml.Serialization.XmlElement("nlpProviders", Order = 7)]
        public ConversationDefinitionNlpProvider[] nlpProviders {
            get {
                return this.nlpProvidersField;
            }
            set {
                this.nlpProvidersField = value;
            }
        }
        [System.Xml.Serialization.XmlElement(Order = 8)]
        public int responseDelayMilliseconds {
            get {
                return this.responseDelayMillisecondsField;
            }
            set {
                this.responseDelayMillisecondsField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnore]
        public bool responseDelayMillisecondsSpecified {
            get {
                return this.responseDelayMillisecondsFieldSpecified;
            }
            set {
                this.responseDelayMillisecondsFieldSpecified = value;
            }
        }
    }
}
