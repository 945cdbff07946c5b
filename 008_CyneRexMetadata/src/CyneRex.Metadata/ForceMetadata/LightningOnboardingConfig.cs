namespace CyneRex.Metadata.ForceMetadata
{
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class LightningOnboardingConfig : Metadata
    {
        
        private string collaborationGroupField;
        
        private string customQuestionField;
        
        private System.Nullable<int> feedbackFormDaysFrequencyField;
        
        private bool isCustomField;
        
        private string masterLabelField;
        
        private System.Nullable<int> promptDelayTimeField;
        
        private bool sendFeedbackToSalesforceField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public string collaborationGroup {
            get {
                return this.collaborationGroupField;
            }
            set {
                this.collaborationGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string customQuestion {
            get {
                return this.customQuestionField;
            }
            set {
                this.customQuestionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public System.Nullable<int> feedbackFormDaysFrequency {
            get {
                return this.feedbackFormDaysFrequencyField;
            }
            set {
                this.feedbackFormDaysFrequencyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool isCustom {
            get {
                return this.isCustomField;
            }
            set {
                this.isCustomField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string masterLabel {
            get {
                return this.masterLabelField;
            }
            set {
                this.masterLabelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public System.Nullable<int> promptDelayTime {
            get {
                return this.promptDelayTimeField;
            }
            set {
                this.promptDelayTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool sendFeedbackToSalesforce {
            get {
                return this.sendFeedbackToSalesforceField;
            }
            set {
                this.sendFeedbackToSalesforceField = value;
            }
        }
    }
}
