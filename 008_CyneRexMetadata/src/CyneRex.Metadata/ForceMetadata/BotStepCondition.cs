#pragma warning disable 1591

namespace CyneRex.Metadata.ForceMetadata {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class BotStepCondition {
        
        private string leftOperandNameField;
        
        private ConversationVariableType leftOperandTypeField;
        
        private BotStepConditionOperatorType operatorTypeField;
        
        private string rightOperandValueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string leftOperandName {
            get {
                return this.leftOperandNameField;
            }
            set {
                this.leftOperandNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ConversationVariableType leftOperandType {
            get {
                return this.leftOperandTypeField;
            }
            set {
                this.leftOperandTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public BotStepConditionOperatorType operatorType {
            get {
                return this.operatorTypeField;
            }
            set {
                this.operatorTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string rightOperandValue {
            get {
                return this.rightOperandValueField;
            }
            set {
                this.rightOperandValueField = value;
            }
        }
    }
}

#pragma warning restore 1591
