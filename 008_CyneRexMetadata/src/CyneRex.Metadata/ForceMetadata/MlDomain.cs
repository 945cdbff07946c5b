namespace CyneRex.Metadata.ForceMetadata
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class MlDomain : Metadata {
        
        private string descriptionField;
        
        private string labelField;
        
        private MlIntent[] mlIntentsField;
        
        private MlSlotClass[] mlSlotClassesField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("mlIntents", Order=2)]
        public MlIntent[] mlIntents {
            get {
                return this.mlIntentsField;
            }
            set {
                this.mlIntentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("mlSlotClasses", Order=3)]
        public MlSlotClass[] mlSlotClasses {
            get {
                return this.mlSlotClassesField;
            }
            set {
                this.mlSlotClassesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class MlIntent {
        
        private string descriptionField;
        
        private string developerNameField;
        
        private string labelField;
        
        private MlIntentUtterance[] mlIntentUtterancesField;
        
        private MlRelatedIntent[] relatedMlIntentsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("mlIntentUtterances", Order=3)]
        public MlIntentUtterance[] mlIntentUtterances {
            get {
                return this.mlIntentUtterancesField;
            }
            set {
                this.mlIntentUtterancesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("relatedMlIntents", Order=4)]
        public MlRelatedIntent[] relatedMlIntents {
            get {
                return this.relatedMlIntentsField;
            }
            set {
                this.relatedMlIntentsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class MlIntentUtterance {
        
        private Language languageField;
        
        private bool languageFieldSpecified;
        
        private string utteranceField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Language language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool languageSpecified {
            get {
                return this.languageFieldSpecified;
            }
            set {
                this.languageFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string utterance {
            get {
                return this.utteranceField;
            }
            set {
                this.utteranceField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class MlRelatedIntent {
        
        private string relatedMlIntentField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string relatedMlIntent {
            get {
                return this.relatedMlIntentField;
            }
            set {
                this.relatedMlIntentField = value;
            }
        }
    }
}
