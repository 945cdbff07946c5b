#pragma warning disable 1591

namespace CyneRex.Metadata.ForceMetadata {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class ConversationRecordLookupCondition {
        
        private string leftOperandField;
        
        private string operatorTypeField;
        
        private string rightOperandNameField;
        
        private ConversationVariableType rightOperandTypeField;
        
        private bool rightOperandTypeFieldSpecified;
        
        private string rightOperandValueField;
        
        private int sortOrderField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string leftOperand {
            get {
                return this.leftOperandField;
            }
            set {
                this.leftOperandField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string operatorType {
            get {
                return this.operatorTypeField;
            }
            set {
                this.operatorTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string rightOperandName {
            get {
                return this.rightOperandNameField;
            }
            set {
                this.rightOperandNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ConversationVariableType rightOperandType {
            get {
                return this.rightOperandTypeField;
            }
            set {
                this.rightOperandTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rightOperandTypeSpecified {
            get {
                return this.rightOperandTypeFieldSpecified;
            }
            set {
                this.rightOperandTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string rightOperandValue {
            get {
                return this.rightOperandValueField;
            }
            set {
                this.rightOperandValueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int sortOrder {
            get {
                return this.sortOrderField;
            }
            set {
                this.sortOrderField = value;
            }
        }
    }
}

#pragma warning restore 1591
