namespace CyneRex.Metadata.ForceMetadata {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class FilesConnectSettings : Metadata {
        
        private bool enableContentHubAllowedField;
        
        private bool enableContentHubAllowedFieldSpecified;
        
        private bool enableContentHubCvtLinksAllowedField;
        
        private bool enableContentHubCvtLinksAllowedFieldSpecified;
        
        private bool enableContentHubEOSearchLayoutField;
        
        private bool enableContentHubEOSearchLayoutFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool enableContentHubAllowed {
            get {
                return this.enableContentHubAllowedField;
            }
            set {
                this.enableContentHubAllowedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableContentHubAllowedSpecified {
            get {
                return this.enableContentHubAllowedFieldSpecified;
            }
            set {
                this.enableContentHubAllowedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool enableContentHubCvtLinksAllowed {
            get {
                return this.enableContentHubCvtLinksAllowedField;
            }
            set {
                this.enableContentHubCvtLinksAllowedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableContentHubCvtLinksAllowedSpecified {
            get {
                return this.enableContentHubCvtLinksAllowedFieldSpecified;
            }
            set {
                this.enableContentHubCvtLinksAllowedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool enableContentHubEOSearchLayout {
            get {
                return this.enableContentHubEOSearchLayoutField;
            }
            set {
                this.enableContentHubEOSearchLayoutField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableContentHubEOSearchLayoutSpecified {
            get {
                return this.enableContentHubEOSearchLayoutFieldSpecified;
            }
            set {
                this.enableContentHubEOSearchLayoutFieldSpecified = value;
            }
        }
    }
}
