namespace CyneRex.Metadata.ForceMetadata {
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.Xml.Serialization.XmlType(Namespace = "http://soap.sforce.com/2006/04/metadata")]
    public class BlockchainSettings : Metadata {
        private bool enableBcpField;
        private bool enableBcpFieldSpecified;
        private bool enableEtpNftField;
        private bool enableEtpNftFieldSpecified;
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public bool enableBcp {
            get {
                return this.enableBcpField;
            }
            set {
                this.enableBcpField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnore]
        public bool enableBcpSpecified {
            get {
                return this.enableBcpFieldSpecified;
            }
            set {
                this.enableBcpFieldSpecified = value;
            }
        }
        [System.Xml.Serialization.XmlElement(Order = 1)]
        public bool enableEtpNft {
            get {
                return this.enableEtpNftField;
            }
            set {
                this.enableEtpNftField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnore]
        public bool enableEtpNftSpecified {
            get {
                return this.enableEtpNftFieldSpecified;
            }
            set {
                this.enableEtpNftFieldSpecified = value;
            }
        }
    }
}
