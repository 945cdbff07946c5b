namespace CyneRex.Metadata.ForceMetadata {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class IoTSettings : Metadata {
        
        private bool enableIoTField;
        
        private bool enableIoTFieldSpecified;
        
        private bool enableIoTInsightsPilotField;
        
        private bool enableIoTInsightsPilotFieldSpecified;
        
        private bool enableIoTUsageEmailField;
        
        private bool enableIoTUsageEmailFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool enableIoT {
            get {
                return this.enableIoTField;
            }
            set {
                this.enableIoTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableIoTSpecified {
            get {
                return this.enableIoTFieldSpecified;
            }
            set {
                this.enableIoTFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool enableIoTInsightsPilot {
            get {
                return this.enableIoTInsightsPilotField;
            }
            set {
                this.enableIoTInsightsPilotField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableIoTInsightsPilotSpecified {
            get {
                return this.enableIoTInsightsPilotFieldSpecified;
            }
            set {
                this.enableIoTInsightsPilotFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool enableIoTUsageEmail {
            get {
                return this.enableIoTUsageEmailField;
            }
            set {
                this.enableIoTUsageEmailField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableIoTUsageEmailSpecified {
            get {
                return this.enableIoTUsageEmailFieldSpecified;
            }
            set {
                this.enableIoTUsageEmailFieldSpecified = value;
            }
        }
    }
}
