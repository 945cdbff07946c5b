namespace CyneRex.Metadata.ForceMetadata {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class IframeWhiteListUrlSettings : Metadata {
        
        private IframeWhiteListUrl[] iframeWhiteListUrlsField;
        
        [System.Xml.Serialization.XmlElementAttribute("iframeWhiteListUrls", Order=0)]
        public IframeWhiteListUrl[] iframeWhiteListUrls {
            get {
                return this.iframeWhiteListUrlsField;
            }
            set {
                this.iframeWhiteListUrlsField = value;
            }
        }
    }
}
