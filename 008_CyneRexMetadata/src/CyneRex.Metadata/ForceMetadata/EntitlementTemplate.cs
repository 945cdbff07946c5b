namespace CyneRex.Metadata.ForceMetadata
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class EntitlementTemplate : Metadata {
        private string businessHoursField;
        
        private int casesPerEntitlementField;
        
        private bool casesPerEntitlementFieldSpecified;
        
        private string entitlementProcessField;
        
        private bool isPerIncidentField;
        
        private bool isPerIncidentFieldSpecified;
        
        private int termField;
        
        private bool termFieldSpecified;
        
        private string typeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string businessHours {
            get {
                return this.businessHoursField;
            }
            set {
                this.businessHoursField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int casesPerEntitlement {
            get {
                return this.casesPerEntitlementField;
            }
            set {
                this.casesPerEntitlementField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool casesPerEntitlementSpecified {
            get {
                return this.casesPerEntitlementFieldSpecified;
            }
            set {
                this.casesPerEntitlementFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string entitlementProcess {
            get {
                return this.entitlementProcessField;
            }
            set {
                this.entitlementProcessField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool isPerIncident {
            get {
                return this.isPerIncidentField;
            }
            set {
                this.isPerIncidentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isPerIncidentSpecified {
            get {
                return this.isPerIncidentFieldSpecified;
            }
            set {
                this.isPerIncidentFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int term {
            get {
                return this.termField;
            }
            set {
                this.termField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool termSpecified {
            get {
                return this.termFieldSpecified;
            }
            set {
                this.termFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
}
