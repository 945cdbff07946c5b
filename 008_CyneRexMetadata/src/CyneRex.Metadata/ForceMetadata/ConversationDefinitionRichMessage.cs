#pragma warning disable 1591

namespace CyneRex.Metadata.ForceMetadata {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class ConversationDefinitionRichMessage {
        
        private BotInvocationMapping[] messageDefinitionMappingsField;
        
        private string messageDefinitionNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("messageDefinitionMappings", Order=0)]
        public BotInvocationMapping[] messageDefinitionMappings {
            get {
                return this.messageDefinitionMappingsField;
            }
            set {
                this.messageDefinitionMappingsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string messageDefinitionName {
            get {
                return this.messageDefinitionNameField;
            }
            set {
                this.messageDefinitionNameField = value;
            }
        }
    }
}

#pragma warning restore 1591
