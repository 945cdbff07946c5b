namespace CyneRex.Metadata.ForceMetadata {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class InventorySettings : Metadata {
        
        private bool enableOCIB2CIntegrationField;
        
        private bool enableOCIB2CIntegrationFieldSpecified;
        
        private bool enableOmniChannelInventoryField;
        
        private bool enableOmniChannelInventoryFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool enableOCIB2CIntegration {
            get {
                return this.enableOCIB2CIntegrationField;
            }
            set {
                this.enableOCIB2CIntegrationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableOCIB2CIntegrationSpecified {
            get {
                return this.enableOCIB2CIntegrationFieldSpecified;
            }
            set {
                this.enableOCIB2CIntegrationFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool enableOmniChannelInventory {
            get {
                return this.enableOmniChannelInventoryField;
            }
            set {
                this.enableOmniChannelInventoryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableOmniChannelInventorySpecified {
            get {
                return this.enableOmniChannelInventoryFieldSpecified;
            }
            set {
                this.enableOmniChannelInventoryFieldSpecified = value;
            }
        }
    }
}
