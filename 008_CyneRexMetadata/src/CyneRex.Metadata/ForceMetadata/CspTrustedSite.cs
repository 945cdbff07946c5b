namespace CyneRex.Metadata.ForceMetadata {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class CspTrustedSite : Metadata {
        
        private CspTrustedSiteContext contextField;
        
        private bool contextFieldSpecified;
        
        private string descriptionField;
        
        private string endpointUrlField;
        
        private bool isActiveField;
        
        private bool isApplicableToConnectSrcField;
        
        private bool isApplicableToConnectSrcFieldSpecified;
        
        private bool isApplicableToFontSrcField;
        
        private bool isApplicableToFontSrcFieldSpecified;
        
        private bool isApplicableToFrameSrcField;
        
        private bool isApplicableToFrameSrcFieldSpecified;
        
        private bool isApplicableToImgSrcField;
        
        private bool isApplicableToImgSrcFieldSpecified;
        
        private bool isApplicableToMediaSrcField;
        
        private bool isApplicableToMediaSrcFieldSpecified;
        
        private bool isApplicableToStyleSrcField;
        
        private bool isApplicableToStyleSrcFieldSpecified;
        
        private string mobileExtensionField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CspTrustedSiteContext context {
            get {
                return this.contextField;
            }
            set {
                this.contextField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool contextSpecified {
            get {
                return this.contextFieldSpecified;
            }
            set {
                this.contextFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string endpointUrl {
            get {
                return this.endpointUrlField;
            }
            set {
                this.endpointUrlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool isActive {
            get {
                return this.isActiveField;
            }
            set {
                this.isActiveField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool isApplicableToConnectSrc {
            get {
                return this.isApplicableToConnectSrcField;
            }
            set {
                this.isApplicableToConnectSrcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isApplicableToConnectSrcSpecified {
            get {
                return this.isApplicableToConnectSrcFieldSpecified;
            }
            set {
                this.isApplicableToConnectSrcFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool isApplicableToFontSrc {
            get {
                return this.isApplicableToFontSrcField;
            }
            set {
                this.isApplicableToFontSrcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isApplicableToFontSrcSpecified {
            get {
                return this.isApplicableToFontSrcFieldSpecified;
            }
            set {
                this.isApplicableToFontSrcFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool isApplicableToFrameSrc {
            get {
                return this.isApplicableToFrameSrcField;
            }
            set {
                this.isApplicableToFrameSrcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isApplicableToFrameSrcSpecified {
            get {
                return this.isApplicableToFrameSrcFieldSpecified;
            }
            set {
                this.isApplicableToFrameSrcFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool isApplicableToImgSrc {
            get {
                return this.isApplicableToImgSrcField;
            }
            set {
                this.isApplicableToImgSrcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isApplicableToImgSrcSpecified {
            get {
                return this.isApplicableToImgSrcFieldSpecified;
            }
            set {
                this.isApplicableToImgSrcFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public bool isApplicableToMediaSrc {
            get {
                return this.isApplicableToMediaSrcField;
            }
            set {
                this.isApplicableToMediaSrcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isApplicableToMediaSrcSpecified {
            get {
                return this.isApplicableToMediaSrcFieldSpecified;
            }
            set {
                this.isApplicableToMediaSrcFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public bool isApplicableToStyleSrc {
            get {
                return this.isApplicableToStyleSrcField;
            }
            set {
                this.isApplicableToStyleSrcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isApplicableToStyleSrcSpecified {
            get {
                return this.isApplicableToStyleSrcFieldSpecified;
            }
            set {
                this.isApplicableToStyleSrcFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string mobileExtension {
            get {
                return this.mobileExtensionField;
            }
            set {
                this.mobileExtensionField = value;
            }
        }
    }
}
