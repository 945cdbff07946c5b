namespace CyneRex.Metadata.ForceMetadata {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class ConnectedAppSessionPolicy {
        
        private string policyActionField;
        
        private string sessionLevelField;
        
        private int sessionTimeoutField;

        private bool sessionTimeoutFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string policyAction {
            get {
                return this.policyActionField;
            }
            set {
                this.policyActionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string sessionLevel {
            get {
                return this.sessionLevelField;
            }
            set {
                this.sessionLevelField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int sessionTimeout {
            get {
                return this.sessionTimeoutField;
            }
            set {
                this.sessionTimeoutField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sessionTimeoutSpecified {
            get {
                return this.sessionTimeoutFieldSpecified;
            }
            set {
                this.sessionTimeoutFieldSpecified = value;
            }
        }
    }
}
