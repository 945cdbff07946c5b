namespace CyneRex.Metadata.ForceMetadata {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class DashboardDynamicValue {
        
        private string additionalInfoField;
        
        private string fieldNameField;
        
        private bool isDynamicUserField;
        
        private bool isDynamicUserFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string additionalInfo {
            get {
                return this.additionalInfoField;
            }
            set {
                this.additionalInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string fieldName {
            get {
                return this.fieldNameField;
            }
            set {
                this.fieldNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool isDynamicUser {
            get {
                return this.isDynamicUserField;
            }
            set {
                this.isDynamicUserField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isDynamicUserSpecified {
            get {
                return this.isDynamicUserFieldSpecified;
            }
            set {
                this.isDynamicUserFieldSpecified = value;
            }
        }
    }
}
