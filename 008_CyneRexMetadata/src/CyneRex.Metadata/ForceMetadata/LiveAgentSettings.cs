namespace CyneRex.Metadata.ForceMetadata
{
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class LiveAgentSettings : Metadata
    {
        
        private bool enableChatFindOrCreateEnableField;
        
        private bool enableChatFindOrCreateEnableFieldSpecified;
        
        private bool enableLiveAgentField;
        
        private bool enableLiveAgentFieldSpecified;
        
        private bool enableQuickTextEnabledField;
        
        private bool enableQuickTextEnabledFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool enableChatFindOrCreateEnable {
            get {
                return this.enableChatFindOrCreateEnableField;
            }
            set {
                this.enableChatFindOrCreateEnableField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableChatFindOrCreateEnableSpecified {
            get {
                return this.enableChatFindOrCreateEnableFieldSpecified;
            }
            set {
                this.enableChatFindOrCreateEnableFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool enableLiveAgent {
            get {
                return this.enableLiveAgentField;
            }
            set {
                this.enableLiveAgentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableLiveAgentSpecified {
            get {
                return this.enableLiveAgentFieldSpecified;
            }
            set {
                this.enableLiveAgentFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool enableQuickTextEnabled {
            get {
                return this.enableQuickTextEnabledField;
            }
            set {
                this.enableQuickTextEnabledField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableQuickTextEnabledSpecified {
            get {
                return this.enableQuickTextEnabledFieldSpecified;
            }
            set {
                this.enableQuickTextEnabledFieldSpecified = value;
            }
        }
    }
}
