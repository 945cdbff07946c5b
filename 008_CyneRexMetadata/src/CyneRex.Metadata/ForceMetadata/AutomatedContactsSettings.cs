namespace CyneRex.Metadata.ForceMetadata {
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.Xml.Serialization.XmlType(Namespace = "http://soap.sforce.com/2006/04/metadata")]
    public class AutomatedContactsSettings : Metadata {
        private bool enableAddContactAutomaticallyField;
        private bool enableAddContactAutomaticallyFieldSpecified;
        private bool enableAddContactRoleAutomaticallyField;
        private bool enableAddContactRoleAutomaticallyFieldSpecified;
        private bool enableAddContactRoleWithSuggestionField;
        private bool enableAddContactRoleWithSuggestionFieldSpecified;
        private bool enableAddContactWithSuggestionField;
        private bool enableAddContactWithSuggestionFieldSpecified;
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public bool enableAddContactAutomatically {
            get {
                return this.enableAddContactAutomaticallyField;
            }
            set {
                this.enableAddContactAutomaticallyField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnore]
        public bool enableAddContactAutomaticallySpecified {
            get {
                return this.enableAddContactAutomaticallyFieldSpecified;
            }
            set {
                this.enableAddContactAutomaticallyFieldSpecified = value;
            }
        }
        [System.Xml.Serialization.XmlElement(Order = 1)]
        public bool enableAddContactRoleAutomatically {
            get {
                return this.enableAddContactRoleAutomaticallyField;
            }
            set {
                this.enableAddContactRoleAutomaticallyField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnore]
        public bool enableAddContactRoleAutomaticallySpecified {
            get {
                return this.enableAddContactRoleAutomaticallyFieldSpecified;
            }
            set {
                this.enableAddContactRoleAutomaticallyFieldSpecified = value;
            }
        }
        [System.Xml.Serialization.XmlElement(Order = 2)]
        public bool enableAddContactRoleWithSuggestion {
            get {
                return this.enableAddContactRoleWithSuggestionField;
            }
            set {
                this.enableAddContactRoleWithSuggestionField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnore]
        public bool enableAddContactRoleWithSuggestionSpecified {
            get {
                return this.enableAddContactRoleWithSuggestionFieldSpecified;
            }
            set {
                this.enableAddContactRoleWithSuggestionFieldSpecified = value;
            }
        }
        [System.Xml.Serialization.XmlElement(Order = 3)]
        public bool enableAddContactWithSuggestion {
            get {
                return this.enableAddContactWithSuggestionField;
            }
            set {
                this.enableAddContactWithSuggestionField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnore]
        public bool enableAddContactWithSuggestionSpecified {
            get {
                return this.enableAddContactWithSuggestionFieldSpecified;
            }
            set {
                this.enableAddContactWithSuggestionFieldSpecified = value;
            }
        }
    }
}
