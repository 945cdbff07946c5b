namespace CyneRex.Metadata.ForceMetadata {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class CleanDataService : Metadata {
        
        private CleanRule[] cleanRulesField;
        
        private string descriptionField;
        
        private string masterLabelField;
        
        private string matchEngineField;
        
        [System.Xml.Serialization.XmlElementAttribute("cleanRules", Order=0)]
        public CleanRule[] cleanRules {
            get {
                return this.cleanRulesField;
            }
            set {
                this.cleanRulesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string masterLabel {
            get {
                return this.masterLabelField;
            }
            set {
                this.masterLabelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string matchEngine {
            get {
                return this.matchEngineField;
            }
            set {
                this.matchEngineField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class CleanRule {
        
        private bool bulkEnabledField;
        
        private bool bypassTriggersField;
        
        private bool bypassWorkflowField;
        
        private string descriptionField;
        
        private string developerNameField;
        
        private FieldMapping[] fieldMappingsField;
        
        private string masterLabelField;
        
        private string matchRuleField;
        
        private string sourceSobjectTypeField;
        
        private CleanRuleStatus statusField;
        
        private string targetSobjectTypeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool bulkEnabled {
            get {
                return this.bulkEnabledField;
            }
            set {
                this.bulkEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool bypassTriggers {
            get {
                return this.bypassTriggersField;
            }
            set {
                this.bypassTriggersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool bypassWorkflow {
            get {
                return this.bypassWorkflowField;
            }
            set {
                this.bypassWorkflowField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string developerName {
            get {
                return this.developerNameField;
            }
            set {
                this.developerNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fieldMappings", Order=5)]
        public FieldMapping[] fieldMappings {
            get {
                return this.fieldMappingsField;
            }
            set {
                this.fieldMappingsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string masterLabel {
            get {
                return this.masterLabelField;
            }
            set {
                this.masterLabelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string matchRule {
            get {
                return this.matchRuleField;
            }
            set {
                this.matchRuleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string sourceSobjectType {
            get {
                return this.sourceSobjectTypeField;
            }
            set {
                this.sourceSobjectTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public CleanRuleStatus status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string targetSobjectType {
            get {
                return this.targetSobjectTypeField;
            }
            set {
                this.targetSobjectTypeField = value;
            }
        }
    }
}
