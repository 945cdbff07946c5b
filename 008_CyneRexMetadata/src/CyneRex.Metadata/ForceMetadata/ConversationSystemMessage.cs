#pragma warning disable 1591

namespace CyneRex.Metadata.ForceMetadata {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class ConversationSystemMessage {
        
        private ConversationSystemMessageMapping[] systemMessageMappingsField;
        
        private ConversationSystemMessageType typeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("systemMessageMappings", Order=0)]
        public ConversationSystemMessageMapping[] systemMessageMappings {
            get {
                return this.systemMessageMappingsField;
            }
            set {
                this.systemMessageMappingsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ConversationSystemMessageType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
}

#pragma warning restore 1591
