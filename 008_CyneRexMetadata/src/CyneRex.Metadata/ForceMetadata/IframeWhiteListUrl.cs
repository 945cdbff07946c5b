namespace CyneRex.Metadata.ForceMetadata {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class IframeWhiteListUrl {
        
        private IFrameWhitelistContext contextField;
        
        private string urlField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public IFrameWhitelistContext context {
            get {
                return this.contextField;
            }
            set {
                this.contextField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string url {
            get {
                return this.urlField;
            }
            set {
                this.urlField = value;
            }
        }
    }
}
