namespace CyneRex.Metadata.ForceMetadata {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class IdeasSettings : Metadata {
        
        private bool enableChatterProfileField;
        
        private bool enableChatterProfileFieldSpecified;
        
        private bool enableHtmlIdeaField;
        
        private bool enableHtmlIdeaFieldSpecified;
        
        private bool enableIdeaMultipleCategoryField;
        
        private bool enableIdeaMultipleCategoryFieldSpecified;
        
        private bool enableIdeaThemesField;
        
        private bool enableIdeaThemesFieldSpecified;
        
        private bool enableIdeasField;
        
        private bool enableIdeasFieldSpecified;
        
        private bool enableIdeasControllerExtensionsField;
        
        private bool enableIdeasControllerExtensionsFieldSpecified;
        
        private bool enableIdeasReputationField;
        
        private bool enableIdeasReputationFieldSpecified;
        
        private double halfLifeField;
        
        private bool halfLifeFieldSpecified;
        
        private string ideasProfilePageField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool enableChatterProfile {
            get {
                return this.enableChatterProfileField;
            }
            set {
                this.enableChatterProfileField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableChatterProfileSpecified {
            get {
                return this.enableChatterProfileFieldSpecified;
            }
            set {
                this.enableChatterProfileFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool enableHtmlIdea {
            get {
                return this.enableHtmlIdeaField;
            }
            set {
                this.enableHtmlIdeaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableHtmlIdeaSpecified {
            get {
                return this.enableHtmlIdeaFieldSpecified;
            }
            set {
                this.enableHtmlIdeaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool enableIdeaMultipleCategory {
            get {
                return this.enableIdeaMultipleCategoryField;
            }
            set {
                this.enableIdeaMultipleCategoryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableIdeaMultipleCategorySpecified {
            get {
                return this.enableIdeaMultipleCategoryFieldSpecified;
            }
            set {
                this.enableIdeaMultipleCategoryFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool enableIdeaThemes {
            get {
                return this.enableIdeaThemesField;
            }
            set {
                this.enableIdeaThemesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableIdeaThemesSpecified {
            get {
                return this.enableIdeaThemesFieldSpecified;
            }
            set {
                this.enableIdeaThemesFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool enableIdeas {
            get {
                return this.enableIdeasField;
            }
            set {
                this.enableIdeasField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableIdeasSpecified {
            get {
                return this.enableIdeasFieldSpecified;
            }
            set {
                this.enableIdeasFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool enableIdeasControllerExtensions {
            get {
                return this.enableIdeasControllerExtensionsField;
            }
            set {
                this.enableIdeasControllerExtensionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableIdeasControllerExtensionsSpecified {
            get {
                return this.enableIdeasControllerExtensionsFieldSpecified;
            }
            set {
                this.enableIdeasControllerExtensionsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool enableIdeasReputation {
            get {
                return this.enableIdeasReputationField;
            }
            set {
                this.enableIdeasReputationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableIdeasReputationSpecified {
            get {
                return this.enableIdeasReputationFieldSpecified;
            }
            set {
                this.enableIdeasReputationFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public double halfLife {
            get {
                return this.halfLifeField;
            }
            set {
                this.halfLifeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool halfLifeSpecified {
            get {
                return this.halfLifeFieldSpecified;
            }
            set {
                this.halfLifeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string ideasProfilePage {
            get {
                return this.ideasProfilePageField;
            }
            set {
                this.ideasProfilePageField = value;
            }
        }
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class IPAddressRange : Metadata {
        
        private string descriptionField;
        
        private string endIpAddressField;
        
        private IPAddressFeature ipAddressFeatureField;
        
        private IPAddressUsageScope ipAddressUsageScopeField;
        
        private bool isProtectedField;
        
        private bool isProtectedFieldSpecified;
        
        private string masterLabelField;
        
        private string startIpAddressField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string endIpAddress {
            get {
                return this.endIpAddressField;
            }
            set {
                this.endIpAddressField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public IPAddressFeature ipAddressFeature {
            get {
                return this.ipAddressFeatureField;
            }
            set {
                this.ipAddressFeatureField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public IPAddressUsageScope ipAddressUsageScope {
            get {
                return this.ipAddressUsageScopeField;
            }
            set {
                this.ipAddressUsageScopeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool isProtected {
            get {
                return this.isProtectedField;
            }
            set {
                this.isProtectedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isProtectedSpecified {
            get {
                return this.isProtectedFieldSpecified;
            }
            set {
                this.isProtectedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string masterLabel {
            get {
                return this.masterLabelField;
            }
            set {
                this.masterLabelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string startIpAddress {
            get {
                return this.startIpAddressField;
            }
            set {
                this.startIpAddressField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class HomePageLayout : Metadata {
        
        private string[] narrowComponentsField;
        
        private string[] wideComponentsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("narrowComponents", Order=0)]
        public string[] narrowComponents {
            get {
                return this.narrowComponentsField;
            }
            set {
                this.narrowComponentsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("wideComponents", Order=1)]
        public string[] wideComponents {
            get {
                return this.wideComponentsField;
            }
            set {
                this.wideComponentsField = value;
            }
        }
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class HomePageComponent : Metadata {
        
        private string bodyField;
        
        private int heightField;
        
        private bool heightFieldSpecified;
        
        private string[] linksField;
        
        private string pageField;
        
        private PageComponentType pageComponentTypeField;
        
        private bool showLabelField;
        
        private bool showLabelFieldSpecified;
        
        private bool showScrollbarsField;
        
        private bool showScrollbarsFieldSpecified;
        
        private PageComponentWidth widthField;
        
        private bool widthFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string body {
            get {
                return this.bodyField;
            }
            set {
                this.bodyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int height {
            get {
                return this.heightField;
            }
            set {
                this.heightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool heightSpecified {
            get {
                return this.heightFieldSpecified;
            }
            set {
                this.heightFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("links", Order=2)]
        public string[] links {
            get {
                return this.linksField;
            }
            set {
                this.linksField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string page {
            get {
                return this.pageField;
            }
            set {
                this.pageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public PageComponentType pageComponentType {
            get {
                return this.pageComponentTypeField;
            }
            set {
                this.pageComponentTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool showLabel {
            get {
                return this.showLabelField;
            }
            set {
                this.showLabelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showLabelSpecified {
            get {
                return this.showLabelFieldSpecified;
            }
            set {
                this.showLabelFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool showScrollbars {
            get {
                return this.showScrollbarsField;
            }
            set {
                this.showScrollbarsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showScrollbarsSpecified {
            get {
                return this.showScrollbarsFieldSpecified;
            }
            set {
                this.showScrollbarsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public PageComponentWidth width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool widthSpecified {
            get {
                return this.widthFieldSpecified;
            }
            set {
                this.widthFieldSpecified = value;
            }
        }
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class HighVelocitySalesSettings : Metadata {
        
        private bool enableACAutoSendEmailField;
        
        private bool enableACAutoSendEmailFieldSpecified;
        
        private bool enableACChangeTargetAssigneeField;
        
        private bool enableACChangeTargetAssigneeFieldSpecified;
        
        private bool enableACSkipWeekendsField;
        
        private bool enableACSkipWeekendsFieldSpecified;
        
        private bool enableCadenceVariantTestingPrefField;
        
        private bool enableCadenceVariantTestingPrefFieldSpecified;
        
        private bool enableChgTgtAssigneeUsrPermPrefField;
        
        private bool enableChgTgtAssigneeUsrPermPrefFieldSpecified;
        
        private bool enableDispositionCategoryField;
        
        private bool enableDispositionCategoryFieldSpecified;
        
        private bool enableEngagementWaveAnalyticsPrefField;
        
        private bool enableEngagementWaveAnalyticsPrefFieldSpecified;
        
        private bool enableHighVelocitySalesField;
        
        private bool enableHighVelocitySalesFieldSpecified;
        
        private bool enableHighVelocitySalesSetupField;
        
        private bool enableHighVelocitySalesSetupFieldSpecified;
        
        private bool enableInvoiceAttributionPrefField;
        
        private bool enableInvoiceAttributionPrefFieldSpecified;
        
        private bool enableLogACallForCTIPrefField;
        
        private bool enableLogACallForCTIPrefFieldSpecified;
        
        private bool enableLogTasksForLinkedInPrefField;
        
        private bool enableLogTasksForLinkedInPrefFieldSpecified;
        
        private bool enableMultipleCadencesPrefField;
        
        private bool enableMultipleCadencesPrefFieldSpecified;
        
        private bool enableOpportunityAttributionPermPrefField;
        
        private bool enableOpportunityAttributionPermPrefFieldSpecified;
        
        private bool enableQuickCadenceAutoSendEmailField;
        
        private bool enableQuickCadenceAutoSendEmailFieldSpecified;
        
        private bool enableTaskLoggingPrefField;
        
        private bool enableTaskLoggingPrefFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool enableACAutoSendEmail {
            get {
                return this.enableACAutoSendEmailField;
            }
            set {
                this.enableACAutoSendEmailField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableACAutoSendEmailSpecified {
            get {
                return this.enableACAutoSendEmailFieldSpecified;
            }
            set {
                this.enableACAutoSendEmailFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool enableACChangeTargetAssignee {
            get {
                return this.enableACChangeTargetAssigneeField;
            }
            set {
                this.enableACChangeTargetAssigneeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableACChangeTargetAssigneeSpecified {
            get {
                return this.enableACChangeTargetAssigneeFieldSpecified;
            }
            set {
                this.enableACChangeTargetAssigneeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool enableACSkipWeekends {
            get {
                return this.enableACSkipWeekendsField;
            }
            set {
                this.enableACSkipWeekendsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableACSkipWeekendsSpecified {
            get {
                return this.enableACSkipWeekendsFieldSpecified;
            }
            set {
                this.enableACSkipWeekendsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool enableCadenceVariantTestingPref {
            get {
                return this.enableCadenceVariantTestingPrefField;
            }
            set {
                this.enableCadenceVariantTestingPrefField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableCadenceVariantTestingPrefSpecified {
            get {
                return this.enableCadenceVariantTestingPrefFieldSpecified;
            }
            set {
                this.enableCadenceVariantTestingPrefFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool enableChgTgtAssigneeUsrPermPref {
            get {
                return this.enableChgTgtAssigneeUsrPermPrefField;
            }
            set {
                this.enableChgTgtAssigneeUsrPermPrefField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableChgTgtAssigneeUsrPermPrefSpecified {
            get {
                return this.enableChgTgtAssigneeUsrPermPrefFieldSpecified;
            }
            set {
                this.enableChgTgtAssigneeUsrPermPrefFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool enableDispositionCategory {
            get {
                return this.enableDispositionCategoryField;
            }
            set {
                this.enableDispositionCategoryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableDispositionCategorySpecified {
            get {
                return this.enableDispositionCategoryFieldSpecified;
            }
            set {
                this.enableDispositionCategoryFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool enableEngagementWaveAnalyticsPref {
            get {
                return this.enableEngagementWaveAnalyticsPrefField;
            }
            set {
                this.enableEngagementWaveAnalyticsPrefField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableEngagementWaveAnalyticsPrefSpecified {
            get {
                return this.enableEngagementWaveAnalyticsPrefFieldSpecified;
            }
            set {
                this.enableEngagementWaveAnalyticsPrefFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool enableHighVelocitySales {
            get {
                return this.enableHighVelocitySalesField;
            }
            set {
                this.enableHighVelocitySalesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableHighVelocitySalesSpecified {
            get {
                return this.enableHighVelocitySalesFieldSpecified;
            }
            set {
                this.enableHighVelocitySalesFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public bool enableHighVelocitySalesSetup {
            get {
                return this.enableHighVelocitySalesSetupField;
            }
            set {
                this.enableHighVelocitySalesSetupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableHighVelocitySalesSetupSpecified {
            get {
                return this.enableHighVelocitySalesSetupFieldSpecified;
            }
            set {
                this.enableHighVelocitySalesSetupFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public bool enableInvoiceAttributionPref {
            get {
                return this.enableInvoiceAttributionPrefField;
            }
            set {
                this.enableInvoiceAttributionPrefField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableInvoiceAttributionPrefSpecified {
            get {
                return this.enableInvoiceAttributionPrefFieldSpecified;
            }
            set {
                this.enableInvoiceAttributionPrefFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public bool enableLogACallForCTIPref {
            get {
                return this.enableLogACallForCTIPrefField;
            }
            set {
                this.enableLogACallForCTIPrefField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableLogACallForCTIPrefSpecified {
            get {
                return this.enableLogACallForCTIPrefFieldSpecified;
            }
            set {
                this.enableLogACallForCTIPrefFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public bool enableLogTasksForLinkedInPref {
            get {
                return this.enableLogTasksForLinkedInPrefField;
            }
            set {
                this.enableLogTasksForLinkedInPrefField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableLogTasksForLinkedInPrefSpecified {
            get {
                return this.enableLogTasksForLinkedInPrefFieldSpecified;
            }
            set {
                this.enableLogTasksForLinkedInPrefFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public bool enableMultipleCadencesPref {
            get {
                return this.enableMultipleCadencesPrefField;
            }
            set {
                this.enableMultipleCadencesPrefField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableMultipleCadencesPrefSpecified {
            get {
                return this.enableMultipleCadencesPrefFieldSpecified;
            }
            set {
                this.enableMultipleCadencesPrefFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public bool enableOpportunityAttributionPermPref {
            get {
                return this.enableOpportunityAttributionPermPrefField;
            }
            set {
                this.enableOpportunityAttributionPermPrefField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableOpportunityAttributionPermPrefSpecified {
            get {
                return this.enableOpportunityAttributionPermPrefFieldSpecified;
            }
            set {
                this.enableOpportunityAttributionPermPrefFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public bool enableQuickCadenceAutoSendEmail {
            get {
                return this.enableQuickCadenceAutoSendEmailField;
            }
            set {
                this.enableQuickCadenceAutoSendEmailField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableQuickCadenceAutoSendEmailSpecified {
            get {
                return this.enableQuickCadenceAutoSendEmailFieldSpecified;
            }
            set {
                this.enableQuickCadenceAutoSendEmailFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public bool enableTaskLoggingPref {
            get {
                return this.enableTaskLoggingPrefField;
            }
            set {
                this.enableTaskLoggingPrefField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableTaskLoggingPrefSpecified {
            get {
                return this.enableTaskLoggingPrefFieldSpecified;
            }
            set {
                this.enableTaskLoggingPrefFieldSpecified = value;
            }
        }
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class Group : Metadata {
        
        private bool doesIncludeBossesField;
        
        private bool doesIncludeBossesFieldSpecified;
        
        private string nameField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool doesIncludeBosses {
            get {
                return this.doesIncludeBossesField;
            }
            set {
                this.doesIncludeBossesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool doesIncludeBossesSpecified {
            get {
                return this.doesIncludeBossesFieldSpecified;
            }
            set {
                this.doesIncludeBossesFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class GoogleAppsSettings : Metadata {
        
        private bool enableGmailButtonsField;
        
        private bool enableGmailButtonsFieldSpecified;
        
        private bool enableGmailButtonsAndLinksField;
        
        private bool enableGmailButtonsAndLinksFieldSpecified;
        
        private bool enableGmailLinksField;
        
        private bool enableGmailLinksFieldSpecified;
        
        private bool enableGoogleDocsField;
        
        private bool enableGoogleDocsFieldSpecified;
        
        private bool enableGoogleDocsTabField;
        
        private bool enableGoogleDocsTabFieldSpecified;
        
        private bool enableGoogleTalkField;
        
        private bool enableGoogleTalkFieldSpecified;
        
        private string googleAppsDomainField;
        
        private bool googleAppsDomainLinkedField;
        
        private bool googleAppsDomainLinkedFieldSpecified;
        
        private bool googleAppsDomainValidatedField;
        
        private bool googleAppsDomainValidatedFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool enableGmailButtons {
            get {
                return this.enableGmailButtonsField;
            }
            set {
                this.enableGmailButtonsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableGmailButtonsSpecified {
            get {
                return this.enableGmailButtonsFieldSpecified;
            }
            set {
                this.enableGmailButtonsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool enableGmailButtonsAndLinks {
            get {
                return this.enableGmailButtonsAndLinksField;
            }
            set {
                this.enableGmailButtonsAndLinksField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableGmailButtonsAndLinksSpecified {
            get {
                return this.enableGmailButtonsAndLinksFieldSpecified;
            }
            set {
                this.enableGmailButtonsAndLinksFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool enableGmailLinks {
            get {
                return this.enableGmailLinksField;
            }
            set {
                this.enableGmailLinksField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableGmailLinksSpecified {
            get {
                return this.enableGmailLinksFieldSpecified;
            }
            set {
                this.enableGmailLinksFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool enableGoogleDocs {
            get {
                return this.enableGoogleDocsField;
            }
            set {
                this.enableGoogleDocsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableGoogleDocsSpecified {
            get {
                return this.enableGoogleDocsFieldSpecified;
            }
            set {
                this.enableGoogleDocsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool enableGoogleDocsTab {
            get {
                return this.enableGoogleDocsTabField;
            }
            set {
                this.enableGoogleDocsTabField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableGoogleDocsTabSpecified {
            get {
                return this.enableGoogleDocsTabFieldSpecified;
            }
            set {
                this.enableGoogleDocsTabFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool enableGoogleTalk {
            get {
                return this.enableGoogleTalkField;
            }
            set {
                this.enableGoogleTalkField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableGoogleTalkSpecified {
            get {
                return this.enableGoogleTalkFieldSpecified;
            }
            set {
                this.enableGoogleTalkFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string googleAppsDomain {
            get {
                return this.googleAppsDomainField;
            }
            set {
                this.googleAppsDomainField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool googleAppsDomainLinked {
            get {
                return this.googleAppsDomainLinkedField;
            }
            set {
                this.googleAppsDomainLinkedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool googleAppsDomainLinkedSpecified {
            get {
                return this.googleAppsDomainLinkedFieldSpecified;
            }
            set {
                this.googleAppsDomainLinkedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public bool googleAppsDomainValidated {
            get {
                return this.googleAppsDomainValidatedField;
            }
            set {
                this.googleAppsDomainValidatedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool googleAppsDomainValidatedSpecified {
            get {
                return this.googleAppsDomainValidatedFieldSpecified;
            }
            set {
                this.googleAppsDomainValidatedFieldSpecified = value;
            }
        }
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class GlobalValueSetTranslation : Metadata {
        
        private ValueTranslation[] valueTranslationField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("valueTranslation", Order=0)]
        public ValueTranslation[] valueTranslation {
            get {
                return this.valueTranslationField;
            }
            set {
                this.valueTranslationField = value;
            }
        }
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class GlobalValueSet : Metadata {
        
        private CustomValue[] customValueField;
        
        private string descriptionField;
        
        private string masterLabelField;
        
        private bool sortedField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("customValue", Order=0)]
        public CustomValue[] customValue {
            get {
                return this.customValueField;
            }
            set {
                this.customValueField = value;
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
        public bool sorted {
            get {
                return this.sortedField;
            }
            set {
                this.sortedField = value;
            }
        }
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class GatewayProviderPaymentMethodType : Metadata {
        
        private string commentsField;
        
        private string gtwyProviderPaymentMethodTypeField;
        
        private string masterLabelField;
        
        private string paymentGatewayProviderField;
        
        private string paymentMethodTypeField;
        
        private string recordTypeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string comments {
            get {
                return this.commentsField;
            }
            set {
                this.commentsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string gtwyProviderPaymentMethodType {
            get {
                return this.gtwyProviderPaymentMethodTypeField;
            }
            set {
                this.gtwyProviderPaymentMethodTypeField = value;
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
        public string paymentGatewayProvider {
            get {
                return this.paymentGatewayProviderField;
            }
            set {
                this.paymentGatewayProviderField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string paymentMethodType {
            get {
                return this.paymentMethodTypeField;
            }
            set {
                this.paymentMethodTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string recordType {
            get {
                return this.recordTypeField;
            }
            set {
                this.recordTypeField = value;
            }
        }
    }
}
