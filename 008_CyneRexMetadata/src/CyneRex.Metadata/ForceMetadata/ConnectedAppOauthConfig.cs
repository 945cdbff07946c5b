namespace CyneRex.Metadata.ForceMetadata {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class ConnectedAppOauthConfig {
        
        private ConnectedAppOauthAssetToken assetTokenConfigField;
        
        private string callbackUrlField;
        
        private string certificateField;
        
        private string consumerKeyField;
        
        private string consumerSecretField;
        
        private ConnectedAppOauthIdToken idTokenConfigField;
        
        private bool isAdminApprovedField;

        private bool isAdminApprovedFieldSpecified;

        private bool isClientCredentialEnabledField;

        private bool isClientCredentialEnabledFieldSpecified;

        private bool isCodeCredentialEnabledField;

        private bool isCodeCredentialEnabledFieldSpecified;

        private bool isCodeCredentialPostOnlyField;

        private bool isCodeCredentialPostOnlyFieldSpecified;

        private bool isConsumerSecretOptionalField;

        private bool isConsumerSecretOptionalFieldSpecified;

        private bool isIntrospectAllTokensField;

        private bool isIntrospectAllTokensFieldSpecified;

        private bool isSecretRequiredForRefreshTokenField;

        private bool isSecretRequiredForRefreshTokenFieldSpecified;

        private string oauthClientCredentialUserField;
        
        private ConnectedAppOauthAccessScope[] scopesField;
        
        private string singleLogoutUrlField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ConnectedAppOauthAssetToken assetTokenConfig {
            get {
                return this.assetTokenConfigField;
            }
            set {
                this.assetTokenConfigField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string callbackUrl {
            get {
                return this.callbackUrlField;
            }
            set {
                this.callbackUrlField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string certificate {
            get {
                return this.certificateField;
            }
            set {
                this.certificateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string consumerKey {
            get {
                return this.consumerKeyField;
            }
            set {
                this.consumerKeyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string consumerSecret {
            get {
                return this.consumerSecretField;
            }
            set {
                this.consumerSecretField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ConnectedAppOauthIdToken idTokenConfig {
            get {
                return this.idTokenConfigField;
            }
            set {
                this.idTokenConfigField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool isAdminApproved {
            get {
                return this.isAdminApprovedField;
            }
            set {
                this.isAdminApprovedField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isAdminApprovedSpecified {
            get {
                return this.isAdminApprovedFieldSpecified;
            }
            set {
                this.isAdminApprovedFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool isClientCredentialEnabled {
            get {
                return this.isClientCredentialEnabledField;
            }
            set {
                this.isClientCredentialEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isClientCredentialEnabledSpecified {
            get {
                return this.isClientCredentialEnabledFieldSpecified;
            }
            set {
                this.isClientCredentialEnabledFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public bool isCodeCredentialEnabled {
            get {
                return this.isCodeCredentialEnabledField;
            }
            set {
                this.isCodeCredentialEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isCodeCredentialEnabledSpecified {
            get {
                return this.isCodeCredentialEnabledFieldSpecified;
            }
            set {
                this.isCodeCredentialEnabledFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public bool isCodeCredentialPostOnly {
            get {
                return this.isCodeCredentialPostOnlyField;
            }
            set {
                this.isCodeCredentialPostOnlyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isCodeCredentialPostOnlySpecified {
            get {
                return this.isCodeCredentialPostOnlyFieldSpecified;
            }
            set {
                this.isCodeCredentialPostOnlyFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public bool isConsumerSecretOptional {
            get {
                return this.isConsumerSecretOptionalField;
            }
            set {
                this.isConsumerSecretOptionalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isConsumerSecretOptionalSpecified {
            get {
                return this.isConsumerSecretOptionalFieldSpecified;
            }
            set {
                this.isConsumerSecretOptionalFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public bool isIntrospectAllTokens {
            get {
                return this.isIntrospectAllTokensField;
            }
            set {
                this.isIntrospectAllTokensField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isIntrospectAllTokensSpecified {
            get {
                return this.isIntrospectAllTokensFieldSpecified;
            }
            set {
                this.isIntrospectAllTokensFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public bool isSecretRequiredForRefreshToken {
            get {
                return this.isSecretRequiredForRefreshTokenField;
            }
            set {
                this.isSecretRequiredForRefreshTokenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isSecretRequiredForRefreshTokenSpecified {
            get {
                return this.isSecretRequiredForRefreshTokenFieldSpecified;
            }
            set {
                this.isSecretRequiredForRefreshTokenFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string oauthClientCredentialUser {
            get {
                return this.oauthClientCredentialUserField;
            }
            set {
                this.oauthClientCredentialUserField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("scopes", Order=14)]
        public ConnectedAppOauthAccessScope[] scopes {
            get {
                return this.scopesField;
            }
            set {
                this.scopesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string singleLogoutUrl {
            get {
                return this.singleLogoutUrlField;
            }
            set {
                this.singleLogoutUrlField = value;
            }
        }
    }
}
