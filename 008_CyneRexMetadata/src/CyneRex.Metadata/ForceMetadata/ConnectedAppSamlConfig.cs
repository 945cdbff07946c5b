namespace CyneRex.Metadata.ForceMetadata {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class ConnectedAppSamlConfig {
        
        private string acsUrlField;
        
        private string certificateField;
        
        private string encryptionCertificateField;
        
        private SamlEncryptionType encryptionTypeField;

        private bool encryptionTypeFieldSpecified;

        private string entityUrlField;
        
        private string issuerField;
        
        private SamlIdpSLOBinding samlIdpSLOBindingEnumField;

        private bool samlIdpSLOBindingEnumFieldSpecified;

        private SamlNameIdFormatType samlNameIdFormatField;

        private bool samlNameIdFormatFieldSpecified;

        private SamlSigningAlgoType samlSigningAlgoTypeField;

        private bool samlSigningAlgoTypeFieldSpecified;

        private string samlSloUrlField;
        
        private string samlSubjectCustomAttrField;
        
        private SamlSubjectType samlSubjectTypeField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string acsUrl {
            get {
                return this.acsUrlField;
            }
            set {
                this.acsUrlField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string certificate {
            get {
                return this.certificateField;
            }
            set {
                this.certificateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string encryptionCertificate {
            get {
                return this.encryptionCertificateField;
            }
            set {
                this.encryptionCertificateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public SamlEncryptionType encryptionType {
            get {
                return this.encryptionTypeField;
            }
            set {
                this.encryptionTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool encryptionTypeSpecified {
            get {
                return this.encryptionTypeFieldSpecified;
            }
            set {
                this.encryptionTypeFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string entityUrl {
            get {
                return this.entityUrlField;
            }
            set {
                this.entityUrlField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string issuer {
            get {
                return this.issuerField;
            }
            set {
                this.issuerField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public SamlIdpSLOBinding samlIdpSLOBindingEnum {
            get {
                return this.samlIdpSLOBindingEnumField;
            }
            set {
                this.samlIdpSLOBindingEnumField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool samlIdpSLOBindingEnumSpecified {
            get {
                return this.samlIdpSLOBindingEnumFieldSpecified;
            }
            set {
                this.samlIdpSLOBindingEnumFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public SamlNameIdFormatType samlNameIdFormat {
            get {
                return this.samlNameIdFormatField;
            }
            set {
                this.samlNameIdFormatField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool samlNameIdFormatSpecified {
            get {
                return this.samlNameIdFormatFieldSpecified;
            }
            set {
                this.samlNameIdFormatFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public SamlSigningAlgoType samlSigningAlgoType {
            get {
                return this.samlSigningAlgoTypeField;
            }
            set {
                this.samlSigningAlgoTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool samlSigningAlgoTypeSpecified {
            get {
                return this.samlSigningAlgoTypeFieldSpecified;
            }
            set {
                this.samlSigningAlgoTypeFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string samlSloUrl {
            get {
                return this.samlSloUrlField;
            }
            set {
                this.samlSloUrlField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string samlSubjectCustomAttr {
            get {
                return this.samlSubjectCustomAttrField;
            }
            set {
                this.samlSubjectCustomAttrField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public SamlSubjectType samlSubjectType {
            get {
                return this.samlSubjectTypeField;
            }
            set {
                this.samlSubjectTypeField = value;
            }
        }
    }
}
