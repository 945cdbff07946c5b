namespace CyneRex.Metadata.ForceMetadata
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class EventSettings : Metadata {
        private bool bypassMeteringBlockField;

        private bool bypassMeteringBlockFieldSpecified;

        private bool enableApexLimitEventsField;

        private bool enableApexLimitEventsFieldSpecified;

        private bool enableDeleteMonitoringDataField;

        private bool enableDeleteMonitoringDataFieldSpecified;

        private bool enableDynamicStreamingChannelField;

        private bool enableDynamicStreamingChannelFieldSpecified;

        private bool enableEventLogGenerationField;

        private bool enableEventLogGenerationFieldSpecified;

        private bool enableEventLogWaveIntegrationField;

        private bool enableEventLogWaveIntegrationFieldSpecified;

        private bool enableLoginForensicsField;

        private bool enableLoginForensicsFieldSpecified;

        private bool enableStreamingApiField;

        private bool enableStreamingApiFieldSpecified;

        private bool enableTerminateOldestSessionField;

        private bool enableTerminateOldestSessionFieldSpecified;

        private bool enableTransactionSecurityPoliciesField;

        private bool enableTransactionSecurityPoliciesFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool bypassMeteringBlock
        {
            get
            {
                return this.bypassMeteringBlockField;
            }
            set
            {
                this.bypassMeteringBlockField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bypassMeteringBlockSpecified
        {
            get
            {
                return this.bypassMeteringBlockFieldSpecified;
            }
            set
            {
                this.bypassMeteringBlockFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool enableApexLimitEvents
        {
            get
            {
                return this.enableApexLimitEventsField;
            }
            set
            {
                this.enableApexLimitEventsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableApexLimitEventsSpecified
        {
            get
            {
                return this.enableApexLimitEventsFieldSpecified;
            }
            set
            {
                this.enableApexLimitEventsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool enableDeleteMonitoringData
        {
            get
            {
                return this.enableDeleteMonitoringDataField;
            }
            set
            {
                this.enableDeleteMonitoringDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableDeleteMonitoringDataSpecified
        {
            get
            {
                return this.enableDeleteMonitoringDataFieldSpecified;
            }
            set
            {
                this.enableDeleteMonitoringDataFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool enableDynamicStreamingChannel
        {
            get
            {
                return this.enableDynamicStreamingChannelField;
            }
            set
            {
                this.enableDynamicStreamingChannelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableDynamicStreamingChannelSpecified
        {
            get
            {
                return this.enableDynamicStreamingChannelFieldSpecified;
            }
            set
            {
                this.enableDynamicStreamingChannelFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool enableEventLogGeneration
        {
            get
            {
                return this.enableEventLogGenerationField;
            }
            set
            {
                this.enableEventLogGenerationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableEventLogGenerationSpecified
        {
            get
            {
                return this.enableEventLogGenerationFieldSpecified;
            }
            set
            {
                this.enableEventLogGenerationFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool enableEventLogWaveIntegration
        {
            get
            {
                return this.enableEventLogWaveIntegrationField;
            }
            set
            {
                this.enableEventLogWaveIntegrationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableEventLogWaveIntegrationSpecified
        {
            get
            {
                return this.enableEventLogWaveIntegrationFieldSpecified;
            }
            set
            {
                this.enableEventLogWaveIntegrationFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool enableLoginForensics
        {
            get
            {
                return this.enableLoginForensicsField;
            }
            set
            {
                this.enableLoginForensicsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableLoginForensicsSpecified
        {
            get
            {
                return this.enableLoginForensicsFieldSpecified;
            }
            set
            {
                this.enableLoginForensicsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool enableStreamingApi
        {
            get
            {
                return this.enableStreamingApiField;
            }
            set
            {
                this.enableStreamingApiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableStreamingApiSpecified
        {
            get
            {
                return this.enableStreamingApiFieldSpecified;
            }
            set
            {
                this.enableStreamingApiFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public bool enableTerminateOldestSession
        {
            get
            {
                return this.enableTerminateOldestSessionField;
            }
            set
            {
                this.enableTerminateOldestSessionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableTerminateOldestSessionSpecified
        {
            get
            {
                return this.enableTerminateOldestSessionFieldSpecified;
            }
            set
            {
                this.enableTerminateOldestSessionFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public bool enableTransactionSecurityPolicies
        {
            get
            {
                return this.enableTransactionSecurityPoliciesField;
            }
            set
            {
                this.enableTransactionSecurityPoliciesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableTransactionSecurityPoliciesSpecified
        {
            get
            {
                return this.enableTransactionSecurityPoliciesFieldSpecified;
            }
            set
            {
                this.enableTransactionSecurityPoliciesFieldSpecified = value;
            }
        }
    }
}
