namespace CyneRex.Metadata.ForceMetadata {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class OrchestrationContextDataset {
        
        private string datasetTypeField;
        
        private string orchestrationDatasetField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string datasetType {
            get {
                return this.datasetTypeField;
            }
            set {
                this.datasetTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string orchestrationDataset {
            get {
                return this.orchestrationDatasetField;
            }
            set {
                this.orchestrationDatasetField = value;
            }
        }
    }
}
