namespace CyneRex.Metadata.ForceMetadata {
    using System.Xml.Serialization;
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class CaseSettings : Metadata {
        
        private string caseAssignNotificationTemplateField;
        
        private bool caseAutoProcUserField;

        private bool caseAutoProcUserFieldSpecified;
        
        private string caseCloseNotificationTemplateField;
        
        private string caseCommentNotificationTemplateField;
        
        private string caseCreateNotificationTemplateField;
        
        private FeedItemSettings[] caseFeedItemSettingsField;
        
        private bool caseFeedReadUnreadLtngField;

        private bool caseFeedReadUnreadLtngFieldSpecified;
        
        private bool caseMergeInLightningField;

        private bool caseMergeInLightningFieldSpecified;
        
        private bool closeCaseThroughStatusChangeField;

        private bool closeCaseThroughStatusChangeFieldSpecified;
        
        private bool defaultCaseFeedLayoutOnField;

        private bool defaultCaseFeedLayoutOnFieldSpecified;
        
        private string defaultCaseOwnerField;
        
        private string defaultCaseOwnerTypeField;
        
        private string defaultCaseUserField;
        
        private string emailActionDefaultsHandlerClassField;
        
        private EmailToCaseSettings emailToCaseField;
        
        private bool enableCaseFeedField;

        private bool enableCaseFeedFieldSpecified;
        
        private bool enableCaseSwarmingField;

        private bool enableCaseSwarmingFieldSpecified;
        
        private bool enableCollapseEmailThreadField;

        private bool enableCollapseEmailThreadFieldSpecified;
        
        private bool enableDraftEmailsField;

        private bool enableDraftEmailsFieldSpecified;
        
        private bool enableEarlyEscalationRuleTriggersField;

        private bool enableEarlyEscalationRuleTriggersFieldSpecified;
        
        private bool enableEmailActionDefaultsHandlerField;

        private bool enableEmailActionDefaultsHandlerFieldSpecified;
        
        private bool enableEmailContactOnCasePostField;

        private bool enableEmailContactOnCasePostFieldSpecified;
        
        private bool enableEscalateQfiToCaseInternalField;

        private bool enableEscalateQfiToCaseInternalFieldSpecified;
        
        private bool enableEscalateQfiToCaseNetworksField;

        private bool enableEscalateQfiToCaseNetworksFieldSpecified;
        
        private bool enableExtNetworksCaseFeedEnabledField;

        private bool enableExtNetworksCaseFeedEnabledFieldSpecified;
        
        private bool enableMultiLangSolnSrchCSSField;

        private bool enableMultiLangSolnSrchCSSFieldSpecified;
        
        private bool enableMultiLangSolnSrchPKBField;

        private bool enableMultiLangSolnSrchPKBFieldSpecified;
        
        private bool enableMultiLangSolutionField;

        private bool enableMultiLangSolutionFieldSpecified;
        
        private bool enableSolutionCategoryField;

        private bool enableSolutionCategoryFieldSpecified;
        
        private bool enableSolutionInlineCategoryField;

        private bool enableSolutionInlineCategoryFieldSpecified;
        
        private bool enableSolutionShortSummaryField;

        private bool enableSolutionShortSummaryFieldSpecified;
        
        private bool enableSuggestedArticlesApplicationField;

        private bool enableSuggestedArticlesApplicationFieldSpecified;
        
        private bool enableSuggestedArticlesCustomerPortalField;

        private bool enableSuggestedArticlesCustomerPortalFieldSpecified;
        
        private bool enableSuggestedArticlesPartnerPortalField;

        private bool enableSuggestedArticlesPartnerPortalFieldSpecified;
        
        private bool enableSuggestedSolutionsField;

        private bool enableSuggestedSolutionsFieldSpecified;
        
        private bool escalateCaseBeforeField;

        private bool escalateCaseBeforeFieldSpecified;
        
        private bool genericMessageEnabledField;

        private bool genericMessageEnabledFieldSpecified;
        
        private bool keepCaseMergeRecordsField;

        private bool keepCaseMergeRecordsFieldSpecified;
        
        private bool keepRecordTypeOnAssignmentRuleField;

        private bool keepRecordTypeOnAssignmentRuleFieldSpecified;
        
        private bool notifyContactOnCaseCommentField;

        private bool notifyContactOnCaseCommentFieldSpecified;
        
        private bool notifyDefaultCaseOwnerField;

        private bool notifyDefaultCaseOwnerFieldSpecified;
        
        private bool notifyOwnerOnCaseCommentField;

        private bool notifyOwnerOnCaseCommentFieldSpecified;
        
        private bool notifyOwnerOnCaseOwnerChangeField;

        private bool notifyOwnerOnCaseOwnerChangeFieldSpecified;
        
        private bool predictiveSupportEnabledField;

        private bool predictiveSupportEnabledFieldSpecified;
        
        private bool showEmailAttachmentsInCaseAttachmentsRLField;

        private bool showEmailAttachmentsInCaseAttachmentsRLFieldSpecified;
        
        private bool showFewerCloseActionsField;

        private bool showFewerCloseActionsFieldSpecified;
        
        private string systemUserEmailField;
        
        private bool useSystemEmailAddressField;

        private bool useSystemEmailAddressFieldSpecified;
        
        private bool useSystemUserAsDefaultCaseUserField;

        private bool useSystemUserAsDefaultCaseUserFieldSpecified;
        
        private bool visibleInCssCheckboxField;

        private bool visibleInCssCheckboxFieldSpecified;
        
        private WebToCaseSettings webToCaseField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string caseAssignNotificationTemplate {
            get {
                return this.caseAssignNotificationTemplateField;
            }
            set {
                this.caseAssignNotificationTemplateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool caseAutoProcUser {
            get {
                return this.caseAutoProcUserField;
            }
            set {
                this.caseAutoProcUserField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool caseAutoProcUserSpecified {
            get {
                return this.caseAutoProcUserFieldSpecified;
            }
            set {
                this.caseAutoProcUserFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string caseCloseNotificationTemplate {
            get {
                return this.caseCloseNotificationTemplateField;
            }
            set {
                this.caseCloseNotificationTemplateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string caseCommentNotificationTemplate {
            get {
                return this.caseCommentNotificationTemplateField;
            }
            set {
                this.caseCommentNotificationTemplateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string caseCreateNotificationTemplate {
            get {
                return this.caseCreateNotificationTemplateField;
            }
            set {
                this.caseCreateNotificationTemplateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("caseFeedItemSettings", Order=5)]
        public FeedItemSettings[] caseFeedItemSettings {
            get {
                return this.caseFeedItemSettingsField;
            }
            set {
                this.caseFeedItemSettingsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool caseFeedReadUnreadLtng {
            get {
                return this.caseFeedReadUnreadLtngField;
            }
            set {
                this.caseFeedReadUnreadLtngField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool caseFeedReadUnreadLtngSpecified {
            get {
                return this.caseFeedReadUnreadLtngFieldSpecified;
            }
            set {
                this.caseFeedReadUnreadLtngFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool caseMergeInLightning {
            get {
                return this.caseMergeInLightningField;
            }
            set {
                this.caseMergeInLightningField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool caseMergeInLightningSpecified {
            get {
                return this.caseMergeInLightningFieldSpecified;
            }
            set {
                this.caseMergeInLightningFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public bool closeCaseThroughStatusChange {
            get {
                return this.closeCaseThroughStatusChangeField;
            }
            set {
                this.closeCaseThroughStatusChangeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool closeCaseThroughStatusChangeSpecified {
            get {
                return this.closeCaseThroughStatusChangeFieldSpecified;
            }
            set {
                this.closeCaseThroughStatusChangeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public bool defaultCaseFeedLayoutOn {
            get {
                return this.defaultCaseFeedLayoutOnField;
            }
            set {
                this.defaultCaseFeedLayoutOnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool defaultCaseFeedLayoutOnSpecified {
            get {
                return this.defaultCaseFeedLayoutOnFieldSpecified;
            }
            set {
                this.defaultCaseFeedLayoutOnFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string defaultCaseOwner {
            get {
                return this.defaultCaseOwnerField;
            }
            set {
                this.defaultCaseOwnerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string defaultCaseOwnerType {
            get {
                return this.defaultCaseOwnerTypeField;
            }
            set {
                this.defaultCaseOwnerTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string defaultCaseUser {
            get {
                return this.defaultCaseUserField;
            }
            set {
                this.defaultCaseUserField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string emailActionDefaultsHandlerClass {
            get {
                return this.emailActionDefaultsHandlerClassField;
            }
            set {
                this.emailActionDefaultsHandlerClassField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public EmailToCaseSettings emailToCase {
            get {
                return this.emailToCaseField;
            }
            set {
                this.emailToCaseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public bool enableCaseFeed {
            get {
                return this.enableCaseFeedField;
            }
            set {
                this.enableCaseFeedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableCaseFeedSpecified {
            get {
                return this.enableCaseFeedFieldSpecified;
            }
            set {
                this.enableCaseFeedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public bool enableCaseSwarming {
            get {
                return this.enableCaseSwarmingField;
            }
            set {
                this.enableCaseSwarmingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableCaseSwarmingSpecified {
            get {
                return this.enableCaseSwarmingFieldSpecified;
            }
            set {
                this.enableCaseSwarmingFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public bool enableCollapseEmailThread {
            get {
                return this.enableCollapseEmailThreadField;
            }
            set {
                this.enableCollapseEmailThreadField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableCollapseEmailThreadSpecified {
            get {
                return this.enableCollapseEmailThreadFieldSpecified;
            }
            set {
                this.enableCollapseEmailThreadFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public bool enableDraftEmails {
            get {
                return this.enableDraftEmailsField;
            }
            set {
                this.enableDraftEmailsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableDraftEmailsSpecified {
            get {
                return this.enableDraftEmailsFieldSpecified;
            }
            set {
                this.enableDraftEmailsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public bool enableEarlyEscalationRuleTriggers {
            get {
                return this.enableEarlyEscalationRuleTriggersField;
            }
            set {
                this.enableEarlyEscalationRuleTriggersField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableEarlyEscalationRuleTriggersSpecified {
            get {
                return this.enableEarlyEscalationRuleTriggersFieldSpecified;
            }
            set {
                this.enableEarlyEscalationRuleTriggersFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public bool enableEmailActionDefaultsHandler {
            get {
                return this.enableEmailActionDefaultsHandlerField;
            }
            set {
                this.enableEmailActionDefaultsHandlerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableEmailActionDefaultsHandlerSpecified {
            get {
                return this.enableEmailActionDefaultsHandlerFieldSpecified;
            }
            set {
                this.enableEmailActionDefaultsHandlerFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public bool enableEmailContactOnCasePost {
            get {
                return this.enableEmailContactOnCasePostField;
            }
            set {
                this.enableEmailContactOnCasePostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableEmailContactOnCasePostSpecified {
            get {
                return this.enableEmailContactOnCasePostFieldSpecified;
            }
            set {
                this.enableEmailContactOnCasePostFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public bool enableEscalateQfiToCaseInternal {
            get {
                return this.enableEscalateQfiToCaseInternalField;
            }
            set {
                this.enableEscalateQfiToCaseInternalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableEscalateQfiToCaseInternalSpecified {
            get {
                return this.enableEscalateQfiToCaseInternalFieldSpecified;
            }
            set {
                this.enableEscalateQfiToCaseInternalFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public bool enableEscalateQfiToCaseNetworks {
            get {
                return this.enableEscalateQfiToCaseNetworksField;
            }
            set {
                this.enableEscalateQfiToCaseNetworksField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableEscalateQfiToCaseNetworksSpecified {
            get {
                return this.enableEscalateQfiToCaseNetworksFieldSpecified;
            }
            set {
                this.enableEscalateQfiToCaseNetworksFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public bool enableExtNetworksCaseFeedEnabled {
            get {
                return this.enableExtNetworksCaseFeedEnabledField;
            }
            set {
                this.enableExtNetworksCaseFeedEnabledField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableExtNetworksCaseFeedEnabledSpecified {
            get {
                return this.enableExtNetworksCaseFeedEnabledFieldSpecified;
            }
            set {
                this.enableExtNetworksCaseFeedEnabledFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public bool enableMultiLangSolnSrchCSS {
            get {
                return this.enableMultiLangSolnSrchCSSField;
            }
            set {
                this.enableMultiLangSolnSrchCSSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableMultiLangSolnSrchCSSSpecified {
            get {
                return this.enableMultiLangSolnSrchCSSFieldSpecified;
            }
            set {
                this.enableMultiLangSolnSrchCSSFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public bool enableMultiLangSolnSrchPKB {
            get {
                return this.enableMultiLangSolnSrchPKBField;
            }
            set {
                this.enableMultiLangSolnSrchPKBField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableMultiLangSolnSrchPKBSpecified {
            get {
                return this.enableMultiLangSolnSrchPKBFieldSpecified;
            }
            set {
                this.enableMultiLangSolnSrchPKBFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public bool enableMultiLangSolution {
            get {
                return this.enableMultiLangSolutionField;
            }
            set {
                this.enableMultiLangSolutionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableMultiLangSolutionSpecified {
            get {
                return this.enableMultiLangSolutionFieldSpecified;
            }
            set {
                this.enableMultiLangSolutionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public bool enableSolutionCategory {
            get {
                return this.enableSolutionCategoryField;
            }
            set {
                this.enableSolutionCategoryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableSolutionCategorySpecified {
            get {
                return this.enableSolutionCategoryFieldSpecified;
            }
            set {
                this.enableSolutionCategoryFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public bool enableSolutionInlineCategory {
            get {
                return this.enableSolutionInlineCategoryField;
            }
            set {
                this.enableSolutionInlineCategoryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableSolutionInlineCategorySpecified {
            get {
                return this.enableSolutionInlineCategoryFieldSpecified;
            }
            set {
                this.enableSolutionInlineCategoryFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public bool enableSolutionShortSummary {
            get {
                return this.enableSolutionShortSummaryField;
            }
            set {
                this.enableSolutionShortSummaryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableSolutionShortSummarySpecified {
            get {
                return this.enableSolutionShortSummaryFieldSpecified;
            }
            set {
                this.enableSolutionShortSummaryFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public bool enableSuggestedArticlesApplication {
            get {
                return this.enableSuggestedArticlesApplicationField;
            }
            set {
                this.enableSuggestedArticlesApplicationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableSuggestedArticlesApplicationSpecified {
            get {
                return this.enableSuggestedArticlesApplicationFieldSpecified;
            }
            set {
                this.enableSuggestedArticlesApplicationFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public bool enableSuggestedArticlesCustomerPortal {
            get {
                return this.enableSuggestedArticlesCustomerPortalField;
            }
            set {
                this.enableSuggestedArticlesCustomerPortalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableSuggestedArticlesCustomerPortalSpecified {
            get {
                return this.enableSuggestedArticlesCustomerPortalFieldSpecified;
            }
            set {
                this.enableSuggestedArticlesCustomerPortalFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public bool enableSuggestedArticlesPartnerPortal {
            get {
                return this.enableSuggestedArticlesPartnerPortalField;
            }
            set {
                this.enableSuggestedArticlesPartnerPortalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableSuggestedArticlesPartnerPortalSpecified {
            get {
                return this.enableSuggestedArticlesPartnerPortalFieldSpecified;
            }
            set {
                this.enableSuggestedArticlesPartnerPortalFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public bool enableSuggestedSolutions {
            get {
                return this.enableSuggestedSolutionsField;
            }
            set {
                this.enableSuggestedSolutionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableSuggestedSolutionsSpecified {
            get {
                return this.enableSuggestedSolutionsFieldSpecified;
            }
            set {
                this.enableSuggestedSolutionsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public bool escalateCaseBefore {
            get {
                return this.escalateCaseBeforeField;
            }
            set {
                this.escalateCaseBeforeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool escalateCaseBeforeSpecified {
            get {
                return this.escalateCaseBeforeFieldSpecified;
            }
            set {
                this.escalateCaseBeforeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
        public bool genericMessageEnabled {
            get {
                return this.genericMessageEnabledField;
            }
            set {
                this.genericMessageEnabledField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool genericMessageEnabledSpecified {
            get {
                return this.genericMessageEnabledFieldSpecified;
            }
            set {
                this.genericMessageEnabledFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
        public bool keepCaseMergeRecords {
            get {
                return this.keepCaseMergeRecordsField;
            }
            set {
                this.keepCaseMergeRecordsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool keepCaseMergeRecordsSpecified {
            get {
                return this.keepCaseMergeRecordsFieldSpecified;
            }
            set {
                this.keepCaseMergeRecordsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
        public bool keepRecordTypeOnAssignmentRule {
            get {
                return this.keepRecordTypeOnAssignmentRuleField;
            }
            set {
                this.keepRecordTypeOnAssignmentRuleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool keepRecordTypeOnAssignmentRuleSpecified {
            get {
                return this.keepRecordTypeOnAssignmentRuleFieldSpecified;
            }
            set {
                this.keepRecordTypeOnAssignmentRuleFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=39)]
        public bool notifyContactOnCaseComment {
            get {
                return this.notifyContactOnCaseCommentField;
            }
            set {
                this.notifyContactOnCaseCommentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool notifyContactOnCaseCommentSpecified {
            get {
                return this.notifyContactOnCaseCommentFieldSpecified;
            }
            set {
                this.notifyContactOnCaseCommentFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=40)]
        public bool notifyDefaultCaseOwner {
            get {
                return this.notifyDefaultCaseOwnerField;
            }
            set {
                this.notifyDefaultCaseOwnerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool notifyDefaultCaseOwnerSpecified {
            get {
                return this.notifyDefaultCaseOwnerFieldSpecified;
            }
            set {
                this.notifyDefaultCaseOwnerFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=41)]
        public bool notifyOwnerOnCaseComment {
            get {
                return this.notifyOwnerOnCaseCommentField;
            }
            set {
                this.notifyOwnerOnCaseCommentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool notifyOwnerOnCaseCommentSpecified {
            get {
                return this.notifyOwnerOnCaseCommentFieldSpecified;
            }
            set {
                this.notifyOwnerOnCaseCommentFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=42)]
        public bool notifyOwnerOnCaseOwnerChange {
            get {
                return this.notifyOwnerOnCaseOwnerChangeField;
            }
            set {
                this.notifyOwnerOnCaseOwnerChangeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool notifyOwnerOnCaseOwnerChangeSpecified {
            get {
                return this.notifyOwnerOnCaseOwnerChangeFieldSpecified;
            }
            set {
                this.notifyOwnerOnCaseOwnerChangeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=43)]
        public bool predictiveSupportEnabled {
            get {
                return this.predictiveSupportEnabledField;
            }
            set {
                this.predictiveSupportEnabledField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool predictiveSupportEnabledSpecified {
            get {
                return this.predictiveSupportEnabledFieldSpecified;
            }
            set {
                this.predictiveSupportEnabledFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=44)]
        public bool showEmailAttachmentsInCaseAttachmentsRL {
            get {
                return this.showEmailAttachmentsInCaseAttachmentsRLField;
            }
            set {
                this.showEmailAttachmentsInCaseAttachmentsRLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showEmailAttachmentsInCaseAttachmentsRLSpecified {
            get {
                return this.showEmailAttachmentsInCaseAttachmentsRLFieldSpecified;
            }
            set {
                this.showEmailAttachmentsInCaseAttachmentsRLFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=45)]
        public bool showFewerCloseActions {
            get {
                return this.showFewerCloseActionsField;
            }
            set {
                this.showFewerCloseActionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showFewerCloseActionsSpecified {
            get {
                return this.showFewerCloseActionsFieldSpecified;
            }
            set {
                this.showFewerCloseActionsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=46)]
        public string systemUserEmail {
            get {
                return this.systemUserEmailField;
            }
            set {
                this.systemUserEmailField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=47)]
        public bool useSystemEmailAddress {
            get {
                return this.useSystemEmailAddressField;
            }
            set {
                this.useSystemEmailAddressField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool useSystemEmailAddressSpecified {
            get {
                return this.useSystemEmailAddressFieldSpecified;
            }
            set {
                this.useSystemEmailAddressFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=48)]
        public bool useSystemUserAsDefaultCaseUser {
            get {
                return this.useSystemUserAsDefaultCaseUserField;
            }
            set {
                this.useSystemUserAsDefaultCaseUserField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool useSystemUserAsDefaultCaseUserSpecified {
            get {
                return this.useSystemUserAsDefaultCaseUserFieldSpecified;
            }
            set {
                this.useSystemUserAsDefaultCaseUserFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=49)]
        public bool visibleInCssCheckbox {
            get {
                return this.visibleInCssCheckboxField;
            }
            set {
                this.visibleInCssCheckboxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool visibleInCssCheckboxSpecified {
            get {
                return this.visibleInCssCheckboxFieldSpecified;
            }
            set {
                this.visibleInCssCheckboxFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=50)]
        public WebToCaseSettings webToCase {
            get {
                return this.webToCaseField;
            }
            set {
                this.webToCaseField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class FeedItemSettings {
        
        private int characterLimitField;

        private bool characterLimitFieldSpecified;
        
        private FeedItemDisplayFormat displayFormatField;

        private bool displayFormatFieldSpecified;
        
        private FeedItemType feedItemTypeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int characterLimit {
            get {
                return this.characterLimitField;
            }
            set {
                this.characterLimitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool characterLimitSpecified {
            get {
                return this.characterLimitFieldSpecified;
            }
            set {
                this.characterLimitFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public FeedItemDisplayFormat displayFormat {
            get {
                return this.displayFormatField;
            }
            set {
                this.displayFormatField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool displayFormatSpecified {
            get {
                return this.displayFormatFieldSpecified;
            }
            set {
                this.displayFormatFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public FeedItemType feedItemType {
            get {
                return this.feedItemTypeField;
            }
            set {
                this.feedItemTypeField = value;
            }
        }
    }
}
