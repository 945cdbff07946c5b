namespace CyneRex.Metadata.ForceMetadata {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class IdentityVerificationProcFld : Metadata {
        
        private string customFieldLabelField;
        
        private IdentityVerificationProcFldDataSourceType dataSourceTypeField;
        
        private string developerNameField;
        
        private IdentityVerificationProcFldFieldDataType fieldDataTypeField;
        
        private bool fieldDataTypeFieldSpecified;
        
        private string fieldNameField;
        
        private IdentityVerificationProcFldFieldType fieldTypeField;
        
        private string fieldValueFormulaField;
        
        private bool isActiveField;
        
        private bool isActiveFieldSpecified;
        
        private bool isManualInputField;
        
        private bool isManualInputFieldSpecified;
        
        private string masterLabelField;
        
        private int sequenceNumberField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string customFieldLabel {
            get {
                return this.customFieldLabelField;
            }
            set {
                this.customFieldLabelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public IdentityVerificationProcFldDataSourceType dataSourceType {
            get {
                return this.dataSourceTypeField;
            }
            set {
                this.dataSourceTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string developerName {
            get {
                return this.developerNameField;
            }
            set {
                this.developerNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public IdentityVerificationProcFldFieldDataType fieldDataType {
            get {
                return this.fieldDataTypeField;
            }
            set {
                this.fieldDataTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fieldDataTypeSpecified {
            get {
                return this.fieldDataTypeFieldSpecified;
            }
            set {
                this.fieldDataTypeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string fieldName {
            get {
                return this.fieldNameField;
            }
            set {
                this.fieldNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public IdentityVerificationProcFldFieldType fieldType {
            get {
                return this.fieldTypeField;
            }
            set {
                this.fieldTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string fieldValueFormula {
            get {
                return this.fieldValueFormulaField;
            }
            set {
                this.fieldValueFormulaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool isActive {
            get {
                return this.isActiveField;
            }
            set {
                this.isActiveField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isActiveSpecified {
            get {
                return this.isActiveFieldSpecified;
            }
            set {
                this.isActiveFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public bool isManualInput {
            get {
                return this.isManualInputField;
            }
            set {
                this.isManualInputField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isManualInputSpecified {
            get {
                return this.isManualInputFieldSpecified;
            }
            set {
                this.isManualInputFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string masterLabel {
            get {
                return this.masterLabelField;
            }
            set {
                this.masterLabelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public int sequenceNumber {
            get {
                return this.sequenceNumberField;
            }
            set {
                this.sequenceNumberField = value;
            }
        }
    }
}
