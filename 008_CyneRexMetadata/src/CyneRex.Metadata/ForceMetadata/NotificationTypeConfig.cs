namespace CyneRex.Metadata.ForceMetadata {
    using System.Xml.Serialization;
    using CyneRex.Metadata;
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class NotificationTypeConfig : Metadata
    {
        
        private NotificationTypeSettings[] notificationTypeSettingsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("notificationTypeSettings", Order=0)]
        public NotificationTypeSettings[] notificationTypeSettings {
            get {
                return this.notificationTypeSettingsField;
            }
            set {
                this.notificationTypeSettingsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class NotificationTypeSettings {
        
        private AppSettings[] appSettingsField;
        
        private NotificationChannels notificationChannelsField;
        
        private string notificationTypeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("appSettings", Order=0)]
        public AppSettings[] appSettings {
            get {
                return this.appSettingsField;
            }
            set {
                this.appSettingsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public NotificationChannels notificationChannels {
            get {
                return this.notificationChannelsField;
            }
            set {
                this.notificationChannelsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string notificationType {
            get {
                return this.notificationTypeField;
            }
            set {
                this.notificationTypeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class AppSettings {
        
        private string connectedAppNameField;
        
        private bool enabledField;
        
        private bool enabledFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string connectedAppName {
            get {
                return this.connectedAppNameField;
            }
            set {
                this.connectedAppNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool enabled {
            get {
                return this.enabledField;
            }
            set {
                this.enabledField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enabledSpecified {
            get {
                return this.enabledFieldSpecified;
            }
            set {
                this.enabledFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class NotificationChannels {
        
        private bool desktopEnabledField;
        
        private bool desktopEnabledFieldSpecified;
        
        private bool mobileEnabledField;
        
        private bool mobileEnabledFieldSpecified;
        
        private bool slackEnabledField;
        
        private bool slackEnabledFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool desktopEnabled {
            get {
                return this.desktopEnabledField;
            }
            set {
                this.desktopEnabledField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool desktopEnabledSpecified {
            get {
                return this.desktopEnabledFieldSpecified;
            }
            set {
                this.desktopEnabledFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool mobileEnabled {
            get {
                return this.mobileEnabledField;
            }
            set {
                this.mobileEnabledField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mobileEnabledSpecified {
            get {
                return this.mobileEnabledFieldSpecified;
            }
            set {
                this.mobileEnabledFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool slackEnabled {
            get {
                return this.slackEnabledField;
            }
            set {
                this.slackEnabledField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool slackEnabledSpecified {
            get {
                return this.slackEnabledFieldSpecified;
            }
            set {
                this.slackEnabledFieldSpecified = value;
            }
        }
    }
}
