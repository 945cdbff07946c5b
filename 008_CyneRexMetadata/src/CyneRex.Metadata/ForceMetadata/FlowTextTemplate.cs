namespace CyneRex.Metadata.ForceMetadata {
    using System.Xml.Serialization;
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class FlowTextTemplate : FlowElement {
        
        private bool isViewedAsPlainTextField;

        private bool isViewedAsPlainTextFieldSpecified;

        private string textField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool isViewedAsPlainText {
            get {
                return this.isViewedAsPlainTextField;
            }
            set {
                this.isViewedAsPlainTextField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isViewedAsPlainTextSpecified {
            get {
                return this.isViewedAsPlainTextFieldSpecified;
            }
            set {
                this.isViewedAsPlainTextFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }
}
