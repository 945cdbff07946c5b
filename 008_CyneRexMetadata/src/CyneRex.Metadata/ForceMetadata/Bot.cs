namespace CyneRex.Metadata.ForceMetadata {
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.Xml.Serialization.XmlType(Namespace = "http://soap.sforce.com/2006/04/metadata")]
    public class Bot : Metadata {
        private LocalMlDomain botMlDomainField;
        private string botUserField;
        private BotVersion[] botVersionsField;
        private ConversationContextVariable[] contextVariablesField;
        private ConversationDefinitionChannelProvider[] conversationChannelProvidersField;
        private string defaultOutboundFlowField;
        private string descriptionField;
        private string labelField;
        private bool logPrivateConversationDataField;
        private bool logPrivateConversationDataFieldSpecified;
        private bool richContentEnabledField;
        private bool richContentEnabledFieldSpecified;
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public LocalMlDomain botMlDomain {
            get {
                return this.botMlDomainField;
            }
            set {
                this.botMlDomainField = value;
            }
        }
        [System.Xml.Serialization.XmlElement(Order = 1)]
        public string botUser {
            get {
                return this.botUserField;
            }
            set {
                this.botUserField = value;
            }
        }
        [System.Xml.Serialization.XmlElement("botVersions", Order = 2)]
        public BotVersion[] botVersions {
            get {
                return this.botVersionsField;
            }
            set {
                this.botVersionsField = value;
            }
        }
        [System.Xml.Serialization.XmlElement("contextVariables", Order = 3)]
        public ConversationContextVariable[] contextVariables {
            get {
                return this.contextVariablesField;
            }
            set {
                this.contextVariablesField = value;
            }
        }
        [System.Xml.Serialization.XmlElement("conversationChannelProviders", Order = 4)]
        public ConversationDefinitionChannelProvider[] conversationChannelProviders {
            get {
                return this.conversationChannelProvidersField;
            }
            set {
                this.conversationChannelProvidersField = value;
            }
        }
        [System.Xml.Serialization.XmlElement(Order = 5)]
        public string defaultOutboundFlow {
            get {
                return this.defaultOutboundFlowField;
            }
            set {
                this.defaultOutboundFlowField = value;
            }
        }
        [System.Xml.Serialization.XmlElement(Order = 6)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        [System.Xml.Serialization.XmlElement(Order = 7)]
        public string label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }
        [System.Xml.Serialization.XmlElement(Order = 8)]
        public bool logPrivateConversationData {
            get {
                return this.logPrivateConversationDataField;
            }
            set {
                this.logPrivateConversationDataField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnore]
        public bool logPrivateConversationDataSpecified {
            get {
                return this.logPrivateConversationDataFieldSpecified;
            }
            set {
                this.logPrivateConversationDataFieldSpecified = value;
            }
        }
        [System.Xml.Serialization.XmlElement(Order = 9)]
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
