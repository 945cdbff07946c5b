namespace CyneRex.Metadata.ForceMetadata {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class CommunityTemplateDefinition
            : Metadata {
        private CommunityBaseTemplate baseTemplateField;
        private bool baseTemplateFieldSpecified;
        private CommunityTemplateBundleInfo[] bundlesInfoField;
        private CommunityTemplateCategory categoryField;
        private string defaultBrandingSetField;
        private string defaultThemeDefinitionField;
        private string descriptionField;
        private bool enableExtendedCleanUpOnDeleteField;
        private bool enableExtendedCleanUpOnDeleteFieldSpecified;
        private string masterLabelField;
        private NavigationLinkSet[] navigationLinkSetField;
        private CommunityTemplatePageSetting[] pageSettingField;
        private string publisherField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CommunityBaseTemplate baseTemplate {
            get {
                return this.baseTemplateField;
            }
            set {
                this.baseTemplateField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool baseTemplateSpecified {
            get {
                return this.baseTemplateFieldSpecified;
            }
            set {
                this.baseTemplateFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bundlesInfo", Order=1)]
        public CommunityTemplateBundleInfo[] bundlesInfo {
            get {
                return this.bundlesInfoField;
            }
            set {
                this.bundlesInfoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public CommunityTemplateCategory category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string defaultBrandingSet {
            get {
                return this.defaultBrandingSetField;
            }
            set {
                this.defaultBrandingSetField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string defaultThemeDefinition {
            get {
                return this.defaultThemeDefinitionField;
            }
            set {
                this.defaultThemeDefinitionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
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

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string masterLabel {
            get {
                return this.masterLabelField;
            }
            set {
                this.masterLabelField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("navigationLinkSet", Order=8)]
        public NavigationLinkSet[] navigationLinkSet {
            get {
                return this.navigationLinkSetField;
            }
            set {
                this.navigationLinkSetField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("pageSetting", Order=9)]
        public CommunityTemplatePageSetting[] pageSetting {
            get {
                return this.pageSettingField;
            }
            set {
                this.pageSettingField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string publisher {
            get {
                return this.publisherField;
            }
            set {
                this.publisherField = value;
            }
        }
    }
}
