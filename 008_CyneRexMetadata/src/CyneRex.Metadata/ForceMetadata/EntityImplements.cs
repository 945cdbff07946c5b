namespace CyneRex.Metadata.ForceMetadata
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class EntityImplements : Metadata {
        private FieldImplements[] fieldImplementsField;
        
        private bool isDefaultField;
        
        private bool isDefaultFieldSpecified;
        
        private bool isFullyMappedField;
        
        private bool isFullyMappedFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("fieldImplements", Order=0)]
        public FieldImplements[] fieldImplements {
            get {
                return this.fieldImplementsField;
            }
            set {
                this.fieldImplementsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool isDefault {
            get {
                return this.isDefaultField;
            }
            set {
                this.isDefaultField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isDefaultSpecified {
            get {
                return this.isDefaultFieldSpecified;
            }
            set {
                this.isDefaultFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool isFullyMapped {
            get {
                return this.isFullyMappedField;
            }
            set {
                this.isFullyMappedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isFullyMappedSpecified {
            get {
                return this.isFullyMappedFieldSpecified;
            }
            set {
                this.isFullyMappedFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class FieldImplements {
        private string fieldField;
        
        private string interfaceFieldField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string field {
            get {
                return this.fieldField;
            }
            set {
                this.fieldField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string interfaceField {
            get {
                return this.interfaceFieldField;
            }
            set {
                this.interfaceFieldField = value;
            }
        }
    }
}
