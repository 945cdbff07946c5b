namespace CyneRex.Metadata.ForceMetadata {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class CommunityThemeDefinition : Metadata {
        
        private CommunityThemeBundleInfo[] bundlesInfoField;
        
        private CommunityCustomThemeLayoutType[] customThemeLayoutTypeField;
        
        private string defaultBrandingSetField;
        
        private string descriptionField;
        
        private bool enableExtendedCleanUpOnDeleteField;

        private bool enableExtendedCleanUpOnDeleteFieldSpecified;

        private string masterLabelField;
        
        private string publisherField;
        
        private CommunityThemeRouteOverride[] themeRouteOverrideField;
        
        private CommunityThemeSetting[] themeSettingField;

        [System.Xml.Serialization.XmlElementAttribute("bundlesInfo", Order=0)]
        public CommunityThemeBundleInfo[] bundlesInfo {
            get {
                return this.bundlesInfoField;
            }
            set {
                this.bundlesInfoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("customThemeLayoutType", Order=1)]
        public CommunityCustomThemeLayoutType[] customThemeLayoutType {
            get {
                return this.customThemeLayoutTypeField;
            }
            set {
                this.customThemeLayoutTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string defaultBrandingSet {
            get {
                return this.defaultBrandingSetField;
            }
            set {
                this.defaultBrandingSetField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool enableExtendedCleanUpOnDelete {
            get {
                return this.enableExtendedCleanUpOnDeleteField;
            }
            set {
                this.enableExtendedCleanUpOnDeleteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableExtendedCleanUpOnDeleteSpecified {
            get {
                return this.enableExtendedCleanUpOnDeleteFieldSpecified;
            }
            set {
                this.enableExtendedCleanUpOnDeleteFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string masterLabel {
            get {
                return this.masterLabelField;
            }
            set {
                this.masterLabelField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string publisher {
            get {
                return this.publisherField;
            }
            set {
                this.publisherField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("themeRouteOverride", Order=7)]
        public CommunityThemeRouteOverride[] themeRouteOverride {
            get {
                return this.themeRouteOverrideField;
            }
            set {
                this.themeRouteOverrideField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("themeSetting", Order=8)]
        public CommunityThemeSetting[] themeSetting {
            get {
                return this.themeSettingField;
            }
            set {
                this.themeSettingField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class CommunityThemeBundleInfo : CommunityTemplateBundleInfo {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CommunityThemeBundleInfo))]
    public partial class CommunityTemplateBundleInfo {
        
        private string descriptionField;
        
        private string imageField;
        
        private int orderField;
        
        private string titleField;
        
        private CommunityTemplateBundleInfoType typeField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string image {
            get {
                return this.imageField;
            }
            set {
                this.imageField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int order {
            get {
                return this.orderField;
            }
            set {
                this.orderField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public CommunityTemplateBundleInfoType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class CommunityCustomThemeLayoutType {
        
        private string descriptionField;
        
        private string labelField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class CommunityThemeRouteOverride {
        
        private string customThemeLayoutTypeField;
        
        private string pageAttributesField;
        
        private string pageTypeField;
        
        private CommunityThemeLayoutType themeLayoutTypeField;

        private bool themeLayoutTypeFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string customThemeLayoutType {
            get {
                return this.customThemeLayoutTypeField;
            }
            set {
                this.customThemeLayoutTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string pageAttributes {
            get {
                return this.pageAttributesField;
            }
            set {
                this.pageAttributesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string pageType {
            get {
                return this.pageTypeField;
            }
            set {
                this.pageTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public CommunityThemeLayoutType themeLayoutType {
            get {
                return this.themeLayoutTypeField;
            }
            set {
                this.themeLayoutTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool themeLayoutTypeSpecified {
            get {
                return this.themeLayoutTypeFieldSpecified;
            }
            set {
                this.themeLayoutTypeFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class CommunityThemeSetting {
        
        private string customThemeLayoutTypeField;
        
        private string themeLayoutField;
        
        private CommunityThemeLayoutType themeLayoutTypeField;

        private bool themeLayoutTypeFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string customThemeLayoutType {
            get {
                return this.customThemeLayoutTypeField;
            }
            set {
                this.customThemeLayoutTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string themeLayout {
            get {
                return this.themeLayoutField;
            }
            set {
                this.themeLayoutField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public CommunityThemeLayoutType themeLayoutType {
            get {
                return this.themeLayoutTypeField;
            }
            set {
                this.themeLayoutTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool themeLayoutTypeSpecified {
            get {
                return this.themeLayoutTypeFieldSpecified;
            }
            set {
                this.themeLayoutTypeFieldSpecified = value;
            }
        }
    }
}
