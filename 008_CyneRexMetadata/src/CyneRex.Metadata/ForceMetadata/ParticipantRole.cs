namespace CyneRex.Metadata.ForceMetadata {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class ParticipantRole : Metadata {
        
        private ParticipantRoleAccessLevel defaultAccessLevelField;
        
        private bool isActiveField;
        
        private bool isActiveFieldSpecified;
        
        private string masterLabelField;
        
        private string parentObjectField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ParticipantRoleAccessLevel defaultAccessLevel {
            get {
                return this.defaultAccessLevelField;
            }
            set {
                this.defaultAccessLevelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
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
        public string parentObject {
            get {
                return this.parentObjectField;
            }
            set {
                this.parentObjectField = value;
            }
        }
    }
}
