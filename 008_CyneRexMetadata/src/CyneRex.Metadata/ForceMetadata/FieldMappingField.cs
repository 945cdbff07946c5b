namespace CyneRex.Metadata.ForceMetadata {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class FieldMappingField {
        
        private string dataServiceFieldField;
        
        private string dataServiceObjectNameField;
        
        private int priorityField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string dataServiceField {
            get {
                return this.dataServiceFieldField;
            }
            set {
                this.dataServiceFieldField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string dataServiceObjectName {
            get {
                return this.dataServiceObjectNameField;
            }
            set {
                this.dataServiceObjectNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int priority {
            get {
                return this.priorityField;
            }
            set {
                this.priorityField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class FieldMappingRow {
        
        private string sObjectTypeField;
        
        private FieldMappingField[] fieldMappingFieldsField;

        private string fieldNameField;

        private MappingOperation mappingOperationField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string SObjectType {
            get {
                return this.sObjectTypeField;
            }
            set {
                this.sObjectTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fieldMappingFields", Order=1)]
        public FieldMappingField[] fieldMappingFields {
            get {
                return this.fieldMappingFieldsField;
            }
            set {
                this.fieldMappingFieldsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string fieldName {
            get {
                return this.fieldNameField;
            }
            set {
                this.fieldNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public MappingOperation mappingOperation {
            get {
                return this.mappingOperationField;
            }
            set {
                this.mappingOperationField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class FieldMapping {
        
        private string sObjectTypeField;
        
        private string developerNameField;
        
        private FieldMappingRow[] fieldMappingRowsField;
        
        private string masterLabelField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string SObjectType {
            get {
                return this.sObjectTypeField;
            }
            set {
                this.sObjectTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string developerName {
            get {
                return this.developerNameField;
            }
            set {
                this.developerNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fieldMappingRows", Order=2)]
        public FieldMappingRow[] fieldMappingRows {
            get {
                return this.fieldMappingRowsField;
            }
            set {
                this.fieldMappingRowsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string masterLabel {
            get {
                return this.masterLabelField;
            }
            set {
                this.masterLabelField = value;
            }
        }
    }
}
