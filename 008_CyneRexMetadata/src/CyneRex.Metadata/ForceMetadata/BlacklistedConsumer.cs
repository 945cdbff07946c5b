namespace CyneRex.Metadata.ForceMetadata {
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.Xml.Serialization.XmlType(Namespace = "http://soap.sforce.com/2006/04/metadata")]
    public class BlacklistedConsumer : Metadata {
        private bool blockedByApiWhitelistingField;
        private string consumerKeyField;
        private string consumerNameField;
        private string masterLabelField;
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public bool blockedByApiWhitelisting {
            get {
                return this.blockedByApiWhitelistingField;
            }
            set {
                this.blockedByApiWhitelistingField = value;
            }
        }
        [System.Xml.Serialization.XmlElement(Order = 1)]
        public string consumerKey {
            get {
                return this.consumerKeyField;
            }
            set {
                this.consumerKeyField = value;
            }
        }
        [System.Xml.Serialization.XmlElement(Order = 2)]
        public string consumerName {
            get {
                return this.consumerNameField;
            }
            set {
                this.consumerNameField = value;
            }
        }
        [System.Xml.Serialization.XmlElement(Order = 3)]
        public string masterLabel {
            get {
                return this.masterLabelField;
            }
            set {
                this.masterLabelField = value;
            }
        }
    }
}
