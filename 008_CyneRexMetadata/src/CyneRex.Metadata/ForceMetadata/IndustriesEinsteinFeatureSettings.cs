namespace CyneRex.Metadata.ForceMetadata {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class IndustriesEinsteinFeatureSettings : Metadata {
        
        private double documentReaderConfidenceOrgValueField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public double documentReaderConfidenceOrgValue {
            get {
                return this.documentReaderConfidenceOrgValueField;
            }
            set {
                this.documentReaderConfidenceOrgValueField = value;
            }
        }
    }
}
