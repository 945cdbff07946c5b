namespace CyneRex.Metadata.ForceMetadata
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class MobileSettings : Metadata {
        
        private DashboardMobileSettings dashboardMobileField;
        
        private bool enableImportContactFromDeviceField;
        
        private bool enableImportContactFromDeviceFieldSpecified;
        
        private bool enableOfflineDraftsEnabledField;
        
        private bool enableOfflineDraftsEnabledFieldSpecified;
        
        private bool enablePopulateNameManuallyInTodayField;
        
        private bool enablePopulateNameManuallyInTodayFieldSpecified;
        
        private bool enableS1EncryptedStoragePref2Field;
        
        private bool enableS1EncryptedStoragePref2FieldSpecified;
        
        private bool enableS1OfflinePrefField;
        
        private bool enableS1OfflinePrefFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DashboardMobileSettings dashboardMobile {
            get {
                return this.dashboardMobileField;
            }
            set {
                this.dashboardMobileField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool enableImportContactFromDevice {
            get {
                return this.enableImportContactFromDeviceField;
            }
            set {
                this.enableImportContactFromDeviceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableImportContactFromDeviceSpecified {
            get {
                return this.enableImportContactFromDeviceFieldSpecified;
            }
            set {
                this.enableImportContactFromDeviceFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool enableOfflineDraftsEnabled {
            get {
                return this.enableOfflineDraftsEnabledField;
            }
            set {
                this.enableOfflineDraftsEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableOfflineDraftsEnabledSpecified {
            get {
                return this.enableOfflineDraftsEnabledFieldSpecified;
            }
            set {
                this.enableOfflineDraftsEnabledFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool enablePopulateNameManuallyInToday {
            get {
                return this.enablePopulateNameManuallyInTodayField;
            }
            set {
                this.enablePopulateNameManuallyInTodayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enablePopulateNameManuallyInTodaySpecified {
            get {
                return this.enablePopulateNameManuallyInTodayFieldSpecified;
            }
            set {
                this.enablePopulateNameManuallyInTodayFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool enableS1EncryptedStoragePref2 {
            get {
                return this.enableS1EncryptedStoragePref2Field;
            }
            set {
                this.enableS1EncryptedStoragePref2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableS1EncryptedStoragePref2Specified {
            get {
                return this.enableS1EncryptedStoragePref2FieldSpecified;
            }
            set {
                this.enableS1EncryptedStoragePref2FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool enableS1OfflinePref {
            get {
                return this.enableS1OfflinePrefField;
            }
            set {
                this.enableS1OfflinePrefField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableS1OfflinePrefSpecified {
            get {
                return this.enableS1OfflinePrefFieldSpecified;
            }
            set {
                this.enableS1OfflinePrefFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class DashboardMobileSettings {
        
        private bool enableDashboardIPadAppField;
        
        private bool enableDashboardIPadAppFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool enableDashboardIPadApp {
            get {
                return this.enableDashboardIPadAppField;
            }
            set {
                this.enableDashboardIPadAppField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableDashboardIPadAppSpecified {
            get {
                return this.enableDashboardIPadAppFieldSpecified;
            }
            set {
                this.enableDashboardIPadAppFieldSpecified = value;
            }
        }
    }
}
