namespace CyneRex.Metadata.ForceMetadata {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class SharingSet : Metadata {
        
        private AccessMapping[] accessMappingsField;
        
        private string descriptionField;
        
        private string nameField;
        
        private string[] profilesField;
        
        [System.Xml.Serialization.XmlElementAttribute("accessMappings", Order=0)]
        public AccessMapping[] accessMappings {
            get {
                return this.accessMappingsField;
            }
            set {
                this.accessMappingsField = value;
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
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("profiles", Order=3)]
        public string[] profiles {
            get {
                return this.profilesField;
            }
            set {
                this.profilesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class AccessMapping {
        
        private string accessLevelField;
        
        private string objectField1;
        
        private string objectFieldField;
        
        private string userFieldField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string accessLevel {
            get {
                return this.accessLevelField;
            }
            set {
                this.accessLevelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string @object {
            get {
                return this.objectField1;
            }
            set {
                this.objectField1 = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string objectField {
            get {
                return this.objectFieldField;
            }
            set {
                this.objectFieldField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string userField {
            get {
                return this.userFieldField;
            }
            set {
                this.userFieldField = value;
            }
        }
    }
}
