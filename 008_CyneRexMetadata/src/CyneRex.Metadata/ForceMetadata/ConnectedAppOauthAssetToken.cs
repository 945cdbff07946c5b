namespace CyneRex.Metadata.ForceMetadata {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class ConnectedAppOauthAssetToken {
        
        private string assetAudiencesField;
        
        private bool assetIncludeAttributesField;

        private bool assetIncludeCustomPermsField;
        
        private string assetSigningCertIdField;

        private int assetValidityPeriodField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string assetAudiences {
            get {
                return this.assetAudiencesField;
            }
            set {
                this.assetAudiencesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool assetIncludeAttributes {
            get {
                return this.assetIncludeAttributesField;
            }
            set {
                this.assetIncludeAttributesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool assetIncludeCustomPerms {
            get {
                return this.assetIncludeCustomPermsField;
            }
            set {
                this.assetIncludeCustomPermsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string assetSigningCertId {
            get {
                return this.assetSigningCertIdField;
            }
            set {
                this.assetSigningCertIdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int assetValidityPeriod {
            get {
                return this.assetValidityPeriodField;
            }
            set {
                this.assetValidityPeriodField = value;
            }
        }
    }
}
