namespace CyneRex.Metadata.ForceMetadata {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class ConnectedAppOauthIdToken {
        
        private string idTokenAudienceField;
        
        private bool idTokenIncludeAttributesField;

        private bool idTokenIncludeAttributesFieldSpecified;

        private bool idTokenIncludeCustomPermsField;

        private bool idTokenIncludeCustomPermsFieldSpecified;

        private bool idTokenIncludeStandardClaimsField;

        private bool idTokenIncludeStandardClaimsFieldSpecified;

        private int idTokenValidityField;

        private bool idTokenValidityFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string idTokenAudience {
            get {
                return this.idTokenAudienceField;
            }
            set {
                this.idTokenAudienceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool idTokenIncludeAttributes {
            get {
                return this.idTokenIncludeAttributesField;
            }
            set {
                this.idTokenIncludeAttributesField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idTokenIncludeAttributesSpecified {
            get {
                return this.idTokenIncludeAttributesFieldSpecified;
            }
            set {
                this.idTokenIncludeAttributesFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool idTokenIncludeCustomPerms {
            get {
                return this.idTokenIncludeCustomPermsField;
            }
            set {
                this.idTokenIncludeCustomPermsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idTokenIncludeCustomPermsSpecified {
            get {
                return this.idTokenIncludeCustomPermsFieldSpecified;
            }
            set {
                this.idTokenIncludeCustomPermsFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool idTokenIncludeStandardClaims {
            get {
                return this.idTokenIncludeStandardClaimsField;
            }
            set {
                this.idTokenIncludeStandardClaimsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idTokenIncludeStandardClaimsSpecified {
            get {
                return this.idTokenIncludeStandardClaimsFieldSpecified;
            }
            set {
                this.idTokenIncludeStandardClaimsFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int idTokenValidity {
            get {
                return this.idTokenValidityField;
            }
            set {
                this.idTokenValidityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idTokenValiditySpecified {
            get {
                return this.idTokenValidityFieldSpecified;
            }
            set {
                this.idTokenValidityFieldSpecified = value;
            }
        }
    }
}
