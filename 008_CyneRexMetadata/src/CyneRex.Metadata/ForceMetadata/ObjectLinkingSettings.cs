namespace CyneRex.Metadata.ForceMetadata
{
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class ObjectLinkingSettings : Metadata {
        
        private bool enableObjectLinkingField;
        
        private bool enableObjectLinkingFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool enableObjectLinking {
            get {
                return this.enableObjectLinkingField;
            }
            set {
                this.enableObjectLinkingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableObjectLinkingSpecified {
            get {
                return this.enableObjectLinkingFieldSpecified;
            }
            set {
                this.enableObjectLinkingFieldSpecified = value;
            }
        }
    }
}
