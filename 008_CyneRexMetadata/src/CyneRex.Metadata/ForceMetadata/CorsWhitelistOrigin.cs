namespace CyneRex.Metadata.ForceMetadata {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class CorsWhitelistOrigin : Metadata {
        
        private string urlPatternField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string urlPattern {
            get {
                return this.urlPatternField;
            }
            set {
                this.urlPatternField = value;
            }
        }
    }
}
