#pragma warning disable 1591

namespace CyneRex.Metadata.ForceMetadata {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class BotNavigationLink {
        
        private string labelField;
        
        private string targetBotDialogField;
        
        private string targetVariableField;
        
        private ConversationVariableType targetVariableTypeField;
        
        private bool targetVariableTypeFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string targetBotDialog {
            get {
                return this.targetBotDialogField;
            }
            set {
                this.targetBotDialogField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string targetVariable {
            get {
                return this.targetVariableField;
            }
            set {
                this.targetVariableField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ConversationVariableType targetVariableType {
            get {
                return this.targetVariableTypeField;
            }
            set {
                this.targetVariableTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool targetVariableTypeSpecified {
            get {
                return this.targetVariableTypeFieldSpecified;
            }
            set {
                this.targetVariableTypeFieldSpecified = value;
            }
        }
    }
}

#pragma warning restore 1591
