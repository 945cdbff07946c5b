namespace CyneRex.Metadata.ForceMetadata {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class PardotSettings : Metadata {
        
        private bool enableAIEinsteinEngageFreqField;
        
        private bool enableAIEinsteinEngageFreqFieldSpecified;
        
        private bool enableAIOptimizedSendTimeField;
        
        private bool enableAIOptimizedSendTimeFieldSpecified;
        
        private bool enableB2bmaAppEnabledField;
        
        private bool enableB2bmaAppEnabledFieldSpecified;
        
        private bool enableEngagementHistoryDashboardsField;
        
        private bool enableEngagementHistoryDashboardsFieldSpecified;
        
        private bool enableEnhancedProspectCustomFieldsSyncField;
        
        private bool enableEnhancedProspectCustomFieldsSyncFieldSpecified;
        
        private bool enablePardotAppV1EnabledField;
        
        private bool enablePardotAppV1EnabledFieldSpecified;
        
        private bool enablePardotEnabledField;
        
        private bool enablePardotEnabledFieldSpecified;
        
        private bool enablePardotObjectSyncField;
        
        private bool enablePardotObjectSyncFieldSpecified;
        
        private bool enableProspectActivityDatasetField;
        
        private bool enableProspectActivityDatasetFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool enableAIEinsteinEngageFreq {
            get {
                return this.enableAIEinsteinEngageFreqField;
            }
            set {
                this.enableAIEinsteinEngageFreqField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableAIEinsteinEngageFreqSpecified {
            get {
                return this.enableAIEinsteinEngageFreqFieldSpecified;
            }
            set {
                this.enableAIEinsteinEngageFreqFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool enableAIOptimizedSendTime {
            get {
                return this.enableAIOptimizedSendTimeField;
            }
            set {
                this.enableAIOptimizedSendTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableAIOptimizedSendTimeSpecified {
            get {
                return this.enableAIOptimizedSendTimeFieldSpecified;
            }
            set {
                this.enableAIOptimizedSendTimeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool enableB2bmaAppEnabled {
            get {
                return this.enableB2bmaAppEnabledField;
            }
            set {
                this.enableB2bmaAppEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableB2bmaAppEnabledSpecified {
            get {
                return this.enableB2bmaAppEnabledFieldSpecified;
            }
            set {
                this.enableB2bmaAppEnabledFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool enableEngagementHistoryDashboards {
            get {
                return this.enableEngagementHistoryDashboardsField;
            }
            set {
                this.enableEngagementHistoryDashboardsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableEngagementHistoryDashboardsSpecified {
            get {
                return this.enableEngagementHistoryDashboardsFieldSpecified;
            }
            set {
                this.enableEngagementHistoryDashboardsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool enableEnhancedProspectCustomFieldsSync {
            get {
                return this.enableEnhancedProspectCustomFieldsSyncField;
            }
            set {
                this.enableEnhancedProspectCustomFieldsSyncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableEnhancedProspectCustomFieldsSyncSpecified {
            get {
                return this.enableEnhancedProspectCustomFieldsSyncFieldSpecified;
            }
            set {
                this.enableEnhancedProspectCustomFieldsSyncFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool enablePardotAppV1Enabled {
            get {
                return this.enablePardotAppV1EnabledField;
            }
            set {
                this.enablePardotAppV1EnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enablePardotAppV1EnabledSpecified {
            get {
                return this.enablePardotAppV1EnabledFieldSpecified;
            }
            set {
                this.enablePardotAppV1EnabledFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool enablePardotEnabled {
            get {
                return this.enablePardotEnabledField;
            }
            set {
                this.enablePardotEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enablePardotEnabledSpecified {
            get {
                return this.enablePardotEnabledFieldSpecified;
            }
            set {
                this.enablePardotEnabledFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool enablePardotObjectSync {
            get {
                return this.enablePardotObjectSyncField;
            }
            set {
                this.enablePardotObjectSyncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enablePardotObjectSyncSpecified {
            get {
                return this.enablePardotObjectSyncFieldSpecified;
            }
            set {
                this.enablePardotObjectSyncFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public bool enableProspectActivityDataset {
            get {
                return this.enableProspectActivityDatasetField;
            }
            set {
                this.enableProspectActivityDatasetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableProspectActivityDatasetSpecified {
            get {
                return this.enableProspectActivityDatasetFieldSpecified;
            }
            set {
                this.enableProspectActivityDatasetFieldSpecified = value;
            }
        }
    }
}
