namespace CyneRex.Metadata.ForceMetadata {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class IndustriesAutomotiveSettings : Metadata {
        
        private bool enableAutomotiveCloudField;
        
        private bool enableAutomotiveCloudFieldSpecified;
        
        private bool enableAutomotiveServiceExcellenceField;
        
        private bool enableAutomotiveServiceExcellenceFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool enableAutomotiveCloud {
            get {
                return this.enableAutomotiveCloudField;
            }
            set {
                this.enableAutomotiveCloudField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableAutomotiveCloudSpecified {
            get {
                return this.enableAutomotiveCloudFieldSpecified;
            }
            set {
                this.enableAutomotiveCloudFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool enableAutomotiveServiceExcellence {
            get {
                return this.enableAutomotiveServiceExcellenceField;
            }
            set {
                this.enableAutomotiveServiceExcellenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableAutomotiveServiceExcellenceSpecified {
            get {
                return this.enableAutomotiveServiceExcellenceFieldSpecified;
            }
            set {
                this.enableAutomotiveServiceExcellenceFieldSpecified = value;
            }
        }
    }
}
