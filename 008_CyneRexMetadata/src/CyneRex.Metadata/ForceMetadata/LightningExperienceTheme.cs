namespace CyneRex.Metadata.ForceMetadata
{
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class LightningExperienceTheme : Metadata
    {
        
        private string defaultBrandingSetField;
        
        private string descriptionField;
        
        private string masterLabelField;
        
        private bool shouldOverrideLoadingImageField;
        
        private bool shouldOverrideLoadingImageFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string defaultBrandingSet {
            get {
                return this.defaultBrandingSetField;
            }
            set {
                this.defaultBrandingSetField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string masterLabel {
            get {
                return this.masterLabelField;
            }
            set {
                this.masterLabelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool shouldOverrideLoadingImage {
            get {
                return this.shouldOverrideLoadingImageField;
            }
            set {
                this.shouldOverrideLoadingImageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool shouldOverrideLoadingImageSpecified {
            get {
                return this.shouldOverrideLoadingImageFieldSpecified;
            }
            set {
                this.shouldOverrideLoadingImageFieldSpecified = value;
            }
        }
    }
}
