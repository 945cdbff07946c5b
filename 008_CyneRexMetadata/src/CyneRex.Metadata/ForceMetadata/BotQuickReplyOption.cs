#pragma warning disable 1591

namespace CyneRex.Metadata.ForceMetadata {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class BotQuickReplyOption {
        
        private string literalValueField;
        
        private string quickReplyOptionIdentifierField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string literalValue {
            get {
                return this.literalValueField;
            }
            set {
                this.literalValueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string quickReplyOptionIdentifier {
            get {
                return this.quickReplyOptionIdentifierField;
            }
            set {
                this.quickReplyOptionIdentifierField = value;
            }
        }
    }
}

#pragma warning restore 1591
