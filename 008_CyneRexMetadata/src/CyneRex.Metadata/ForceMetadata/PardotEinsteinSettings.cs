namespace CyneRex.Metadata.ForceMetadata {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class PardotEinsteinSettings : Metadata {
        
        private bool enableCampaignInsightField;
        
        private bool enableCampaignInsightFieldSpecified;
        
        private bool enableEngagementScoreField;
        
        private bool enableEngagementScoreFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool enableCampaignInsight {
            get {
                return this.enableCampaignInsightField;
            }
            set {
                this.enableCampaignInsightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableCampaignInsightSpecified {
            get {
                return this.enableCampaignInsightFieldSpecified;
            }
            set {
                this.enableCampaignInsightFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool enableEngagementScore {
            get {
                return this.enableEngagementScoreField;
            }
            set {
                this.enableEngagementScoreField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableEngagementScoreSpecified {
            get {
                return this.enableEngagementScoreFieldSpecified;
            }
            set {
                this.enableEngagementScoreFieldSpecified = value;
            }
        }
    }
}
