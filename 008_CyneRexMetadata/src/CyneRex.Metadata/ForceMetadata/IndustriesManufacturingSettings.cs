namespace CyneRex.Metadata.ForceMetadata {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class IndustriesManufacturingSettings : Metadata {
        
        private bool enableIndManufacturingField;
        
        private bool enableIndManufacturingFieldSpecified;
        
        private bool enableIndustriesMfgAccountForecastField;
        
        private bool enableIndustriesMfgAccountForecastFieldSpecified;
        
        private bool enableIndustriesMfgAdvForecastField;
        
        private bool enableIndustriesMfgAdvForecastFieldSpecified;
        
        private bool enableIndustriesMfgIASField;
        
        private bool enableIndustriesMfgIASFieldSpecified;
        
        private bool enableIndustriesMfgProgramField;
        
        private bool enableIndustriesMfgProgramFieldSpecified;
        
        private bool enableIndustriesMfgTargetsField;
        
        private bool enableIndustriesMfgTargetsFieldSpecified;
        
        private bool enablePartnerLeadManagementField;
        
        private bool enablePartnerLeadManagementFieldSpecified;
        
        private bool enablePartnerPerformanceManagementField;
        
        private bool enablePartnerPerformanceManagementFieldSpecified;
        
        private bool enablePartnerVisitManagementField;
        
        private bool enablePartnerVisitManagementFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool enableIndManufacturing {
            get {
                return this.enableIndManufacturingField;
            }
            set {
                this.enableIndManufacturingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableIndManufacturingSpecified {
            get {
                return this.enableIndManufacturingFieldSpecified;
            }
            set {
                this.enableIndManufacturingFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool enableIndustriesMfgAccountForecast {
            get {
                return this.enableIndustriesMfgAccountForecastField;
            }
            set {
                this.enableIndustriesMfgAccountForecastField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableIndustriesMfgAccountForecastSpecified {
            get {
                return this.enableIndustriesMfgAccountForecastFieldSpecified;
            }
            set {
                this.enableIndustriesMfgAccountForecastFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool enableIndustriesMfgAdvForecast {
            get {
                return this.enableIndustriesMfgAdvForecastField;
            }
            set {
                this.enableIndustriesMfgAdvForecastField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableIndustriesMfgAdvForecastSpecified {
            get {
                return this.enableIndustriesMfgAdvForecastFieldSpecified;
            }
            set {
                this.enableIndustriesMfgAdvForecastFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool enableIndustriesMfgIAS {
            get {
                return this.enableIndustriesMfgIASField;
            }
            set {
                this.enableIndustriesMfgIASField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableIndustriesMfgIASSpecified {
            get {
                return this.enableIndustriesMfgIASFieldSpecified;
            }
            set {
                this.enableIndustriesMfgIASFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool enableIndustriesMfgProgram {
            get {
                return this.enableIndustriesMfgProgramField;
            }
            set {
                this.enableIndustriesMfgProgramField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableIndustriesMfgProgramSpecified {
            get {
                return this.enableIndustriesMfgProgramFieldSpecified;
            }
            set {
                this.enableIndustriesMfgProgramFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool enableIndustriesMfgTargets {
            get {
                return this.enableIndustriesMfgTargetsField;
            }
            set {
                this.enableIndustriesMfgTargetsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableIndustriesMfgTargetsSpecified {
            get {
                return this.enableIndustriesMfgTargetsFieldSpecified;
            }
            set {
                this.enableIndustriesMfgTargetsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool enablePartnerLeadManagement {
            get {
                return this.enablePartnerLeadManagementField;
            }
            set {
                this.enablePartnerLeadManagementField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enablePartnerLeadManagementSpecified {
            get {
                return this.enablePartnerLeadManagementFieldSpecified;
            }
            set {
                this.enablePartnerLeadManagementFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool enablePartnerPerformanceManagement {
            get {
                return this.enablePartnerPerformanceManagementField;
            }
            set {
                this.enablePartnerPerformanceManagementField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enablePartnerPerformanceManagementSpecified {
            get {
                return this.enablePartnerPerformanceManagementFieldSpecified;
            }
            set {
                this.enablePartnerPerformanceManagementFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public bool enablePartnerVisitManagement {
            get {
                return this.enablePartnerVisitManagementField;
            }
            set {
                this.enablePartnerVisitManagementField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enablePartnerVisitManagementSpecified {
            get {
                return this.enablePartnerVisitManagementFieldSpecified;
            }
            set {
                this.enablePartnerVisitManagementFieldSpecified = value;
            }
        }
    }
}
