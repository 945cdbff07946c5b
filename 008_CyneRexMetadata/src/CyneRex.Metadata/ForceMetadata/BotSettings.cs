#pragma warning disable 1591

namespace CyneRex.Metadata.ForceMetadata {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class BotSettings : Metadata {
        
        private bool enableBotsField;
        
        private bool enableBotsFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool enableBots {
            get {
                return this.enableBotsField;
            }
            set {
                this.enableBotsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableBotsSpecified {
            get {
                return this.enableBotsFieldSpecified;
            }
            set {
                this.enableBotsFieldSpecified = value;
            }
        }
    }
}

#pragma warning restore 1591
