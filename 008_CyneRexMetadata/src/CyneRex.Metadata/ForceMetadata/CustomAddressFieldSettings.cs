namespace CyneRex.Metadata.ForceMetadata {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class CustomAddressFieldSettings : Metadata {
        
        private bool enableCustomAddressFieldField;
        
        private bool enableCustomAddressFieldFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool enableCustomAddressField {
            get {
                return this.enableCustomAddressFieldField;
            }
            set {
                this.enableCustomAddressFieldField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableCustomAddressFieldSpecified {
            get {
                return this.enableCustomAddressFieldFieldSpecified;
            }
            set {
                this.enableCustomAddressFieldFieldSpecified = value;
            }
        }
    }
}
