namespace CyneRex.Metadata.ForceMetadata {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class CommerceSettings
            : Metadata {
        private bool commerceEnabledField;
        private bool commerceEnabledFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool commerceEnabled {
            get {
                return this.commerceEnabledField;
            }
            set {
                this.commerceEnabledField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool commerceEnabledSpecified {
            get {
                return this.commerceEnabledFieldSpecified;
            }
            set {
                this.commerceEnabledFieldSpecified = value;
            }
        }
    }
}
