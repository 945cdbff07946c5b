namespace CyneRex.Metadata.ForceMetadata {
    using System.Xml.Serialization;
    using CyneRex.Metadata;
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class NotificationsSettings : Metadata
    {
        
        private bool enableActvityReminderBrowserNotifsField;
        
        private bool enableActvityReminderBrowserNotifsFieldSpecified;
        
        private bool enableMobileAppPushNotificationsField;
        
        private bool enableMobileAppPushNotificationsFieldSpecified;
        
        private bool enableNotificationsField;
        
        private bool enableNotificationsFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool enableActvityReminderBrowserNotifs {
            get {
                return this.enableActvityReminderBrowserNotifsField;
            }
            set {
                this.enableActvityReminderBrowserNotifsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableActvityReminderBrowserNotifsSpecified {
            get {
                return this.enableActvityReminderBrowserNotifsFieldSpecified;
            }
            set {
                this.enableActvityReminderBrowserNotifsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool enableMobileAppPushNotifications {
            get {
                return this.enableMobileAppPushNotificationsField;
            }
            set {
                this.enableMobileAppPushNotificationsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableMobileAppPushNotificationsSpecified {
            get {
                return this.enableMobileAppPushNotificationsFieldSpecified;
            }
            set {
                this.enableMobileAppPushNotificationsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool enableNotifications {
            get {
                return this.enableNotificationsField;
            }
            set {
                this.enableNotificationsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableNotificationsSpecified {
            get {
                return this.enableNotificationsFieldSpecified;
            }
            set {
                this.enableNotificationsFieldSpecified = value;
            }
        }
    }
}
