namespace CyneRex.Metadata.ForceMetadata {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class PathAssistantSettings : Metadata {
        
        private bool canOverrideAutoPathCollapseWithUserPrefField;
        
        private bool canOverrideAutoPathCollapseWithUserPrefFieldSpecified;
        
        private bool pathAssistantEnabledField;
        
        private bool pathAssistantEnabledFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool canOverrideAutoPathCollapseWithUserPref {
            get {
                return this.canOverrideAutoPathCollapseWithUserPrefField;
            }
            set {
                this.canOverrideAutoPathCollapseWithUserPrefField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool canOverrideAutoPathCollapseWithUserPrefSpecified {
            get {
                return this.canOverrideAutoPathCollapseWithUserPrefFieldSpecified;
            }
            set {
                this.canOverrideAutoPathCollapseWithUserPrefFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool pathAssistantEnabled {
            get {
                return this.pathAssistantEnabledField;
            }
            set {
                this.pathAssistantEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pathAssistantEnabledSpecified {
            get {
                return this.pathAssistantEnabledFieldSpecified;
            }
            set {
                this.pathAssistantEnabledFieldSpecified = value;
            }
        }
    }
}
