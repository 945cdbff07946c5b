#pragma warning disable 1591

namespace CyneRex.Metadata.ForceMetadata {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class BotNavigation {
        
        private BotNavigationLink[] botNavigationLinksField;
        
        private BotNavigationType typeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("botNavigationLinks", Order=0)]
        public BotNavigationLink[] botNavigationLinks {
            get {
                return this.botNavigationLinksField;
            }
            set {
                this.botNavigationLinksField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public BotNavigationType type {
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
