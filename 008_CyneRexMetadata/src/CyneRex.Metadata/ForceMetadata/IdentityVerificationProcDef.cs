namespace CyneRex.Metadata.ForceMetadata {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class IdentityVerificationProcDef : Metadata {
        
        private IdentityVerificationProcDtl[] identityVerificationProcDtlsField;
        
        private string masterLabelField;
        
        private IdentityVerificationSearchLayoutType searchLayoutTypeField;
        
        [System.Xml.Serialization.XmlElementAttribute("identityVerificationProcDtls", Order=0)]
        public IdentityVerificationProcDtl[] identityVerificationProcDtls {
            get {
                return this.identityVerificationProcDtlsField;
            }
            set {
                this.identityVerificationProcDtlsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string masterLabel {
            get {
                return this.masterLabelField;
            }
            set {
                this.masterLabelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public IdentityVerificationSearchLayoutType searchLayoutType {
            get {
                return this.searchLayoutTypeField;
            }
            set {
                this.searchLayoutTypeField = value;
            }
        }
    }
}
