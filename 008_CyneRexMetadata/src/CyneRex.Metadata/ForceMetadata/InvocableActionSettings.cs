namespace CyneRex.Metadata.ForceMetadata {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class InvocableActionSettings : Metadata {
        
        private bool isPartialSaveAllowedField;
        
        private bool isPartialSaveAllowedFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool isPartialSaveAllowed {
            get {
                return this.isPartialSaveAllowedField;
            }
            set {
                this.isPartialSaveAllowedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isPartialSaveAllowedSpecified {
            get {
                return this.isPartialSaveAllowedFieldSpecified;
            }
            set {
                this.isPartialSaveAllowedFieldSpecified = value;
            }
        }
    }
}
