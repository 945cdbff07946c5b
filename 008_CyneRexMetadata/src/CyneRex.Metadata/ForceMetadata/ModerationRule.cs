namespace CyneRex.Metadata.ForceMetadata
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class ModerationRule : Metadata {
        
        private ModerationRuleAction actionField;
        
        private int actionLimitField;
        
        private bool actionLimitFieldSpecified;
        
        private bool activeField;
        
        private string descriptionField;
        
        private ModeratedEntityField[] entitiesAndFieldsField;
        
        private string masterLabelField;
        
        private int notifyLimitField;
        
        private bool notifyLimitFieldSpecified;
        
        private RateLimitTimePeriod timePeriodField;
        
        private bool timePeriodFieldSpecified;
        
        private ModerationRuleType typeField;
        
        private bool typeFieldSpecified;
        
        private string[] userCriteriaField;
        
        private string userMessageField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ModerationRuleAction action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int actionLimit {
            get {
                return this.actionLimitField;
            }
            set {
                this.actionLimitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool actionLimitSpecified {
            get {
                return this.actionLimitFieldSpecified;
            }
            set {
                this.actionLimitFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool active {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("entitiesAndFields", Order=4)]
        public ModeratedEntityField[] entitiesAndFields {
            get {
                return this.entitiesAndFieldsField;
            }
            set {
                this.entitiesAndFieldsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string masterLabel {
            get {
                return this.masterLabelField;
            }
            set {
                this.masterLabelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int notifyLimit {
            get {
                return this.notifyLimitField;
            }
            set {
                this.notifyLimitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool notifyLimitSpecified {
            get {
                return this.notifyLimitFieldSpecified;
            }
            set {
                this.notifyLimitFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public RateLimitTimePeriod timePeriod {
            get {
                return this.timePeriodField;
            }
            set {
                this.timePeriodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool timePeriodSpecified {
            get {
                return this.timePeriodFieldSpecified;
            }
            set {
                this.timePeriodFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public ModerationRuleType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool typeSpecified {
            get {
                return this.typeFieldSpecified;
            }
            set {
                this.typeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("userCriteria", Order=9)]
        public string[] userCriteria {
            get {
                return this.userCriteriaField;
            }
            set {
                this.userCriteriaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string userMessage {
            get {
                return this.userMessageField;
            }
            set {
                this.userMessageField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class ModeratedEntityField {
        
        private string entityNameField;
        
        private string fieldNameField;
        
        private string keywordListField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string entityName {
            get {
                return this.entityNameField;
            }
            set {
                this.entityNameField = value;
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
        public string keywordList {
            get {
                return this.keywordListField;
            }
            set {
                this.keywordListField = value;
            }
        }
    }
}
