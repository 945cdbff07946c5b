namespace CyneRex.Metadata.ForceMetadata {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class ConnectedAppOauthPolicy {
        
        private string ipRelaxationField;
        
        private string refreshTokenPolicyField;
        
        private string singleLogoutUrlField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ipRelaxation {
            get {
                return this.ipRelaxationField;
            }
            set {
                this.ipRelaxationField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string refreshTokenPolicy {
            get {
                return this.refreshTokenPolicyField;
            }
            set {
                this.refreshTokenPolicyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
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
