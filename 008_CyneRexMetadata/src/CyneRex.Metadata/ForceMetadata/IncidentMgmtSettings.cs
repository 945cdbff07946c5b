namespace CyneRex.Metadata.ForceMetadata {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class IncidentMgmtSettings : Metadata {
        
        private bool enableAlertBroadcastTypeField;
        
        private bool enableAlertBroadcastTypeFieldSpecified;
        
        private bool enableEmailBroadcastTypeField;
        
        private bool enableEmailBroadcastTypeFieldSpecified;
        
        private bool enableIncidentMgmtField;
        
        private bool enableIncidentMgmtFieldSpecified;
        
        private bool enableSiteBannerBroadcastTypeField;
        
        private bool enableSiteBannerBroadcastTypeFieldSpecified;
        
        private bool enableSlackBroadcastTypeField;
        
        private bool enableSlackBroadcastTypeFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool enableAlertBroadcastType {
            get {
                return this.enableAlertBroadcastTypeField;
            }
            set {
                this.enableAlertBroadcastTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableAlertBroadcastTypeSpecified {
            get {
                return this.enableAlertBroadcastTypeFieldSpecified;
            }
            set {
                this.enableAlertBroadcastTypeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool enableEmailBroadcastType {
            get {
                return this.enableEmailBroadcastTypeField;
            }
            set {
                this.enableEmailBroadcastTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableEmailBroadcastTypeSpecified {
            get {
                return this.enableEmailBroadcastTypeFieldSpecified;
            }
            set {
                this.enableEmailBroadcastTypeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool enableIncidentMgmt {
            get {
                return this.enableIncidentMgmtField;
            }
            set {
                this.enableIncidentMgmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableIncidentMgmtSpecified {
            get {
                return this.enableIncidentMgmtFieldSpecified;
            }
            set {
                this.enableIncidentMgmtFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool enableSiteBannerBroadcastType {
            get {
                return this.enableSiteBannerBroadcastTypeField;
            }
            set {
                this.enableSiteBannerBroadcastTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableSiteBannerBroadcastTypeSpecified {
            get {
                return this.enableSiteBannerBroadcastTypeFieldSpecified;
            }
            set {
                this.enableSiteBannerBroadcastTypeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool enableSlackBroadcastType {
            get {
                return this.enableSlackBroadcastTypeField;
            }
            set {
                this.enableSlackBroadcastTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableSlackBroadcastTypeSpecified {
            get {
                return this.enableSlackBroadcastTypeFieldSpecified;
            }
            set {
                this.enableSlackBroadcastTypeFieldSpecified = value;
            }
        }
    }
}
