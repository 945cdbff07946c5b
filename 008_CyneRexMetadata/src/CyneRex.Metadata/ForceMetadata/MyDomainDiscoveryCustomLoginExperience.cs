namespace CyneRex.Metadata.ForceMetadata
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class MyDomainDiscoverableLogin : Metadata {
        
        private string apexHandlerField;
        
        private string executeApexHandlerAsField;
        
        private string usernameLabelField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string apexHandler {
            get {
                return this.apexHandlerField;
            }
            set {
                this.apexHandlerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string executeApexHandlerAs {
            get {
                return this.executeApexHandlerAsField;
            }
            set {
                this.executeApexHandlerAsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string usernameLabel {
            get {
                return this.usernameLabelField;
            }
            set {
                this.usernameLabelField = value;
            }
        }
    }
}
