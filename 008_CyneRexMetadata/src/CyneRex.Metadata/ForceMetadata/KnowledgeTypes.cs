namespace CyneRex.Metadata.ForceMetadata
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class KnowledgeSettings : Metadata {
        
        private KnowledgeAnswerSettings answersField;
        
        private KnowledgeCaseSettings casesField;
        
        private string defaultLanguageField;
        
        private bool enableChatterQuestionKBDeflectionField;
        
        private bool enableChatterQuestionKBDeflectionFieldSpecified;
        
        private bool enableCreateEditOnArticlesTabField;
        
        private bool enableCreateEditOnArticlesTabFieldSpecified;
        
        private bool enableExternalMediaContentField;
        
        private bool enableExternalMediaContentFieldSpecified;
        
        private bool enableKbStandardSharingField;
        
        private bool enableKbStandardSharingFieldSpecified;
        
        private bool enableKnowledgeField;
        
        private bool enableKnowledgeFieldSpecified;
        
        private bool enableKnowledgeAgentContributionField;
        
        private bool enableKnowledgeAgentContributionFieldSpecified;
        
        private bool enableKnowledgeAnswersPromotionField;
        
        private bool enableKnowledgeAnswersPromotionFieldSpecified;
        
        private bool enableKnowledgeArticleTextHighlightsField;
        
        private bool enableKnowledgeArticleTextHighlightsFieldSpecified;
        
        private bool enableKnowledgeCaseRLField;
        
        private bool enableKnowledgeCaseRLFieldSpecified;
        
        private bool enableKnowledgeKeywordAutoCompleteField;
        
        private bool enableKnowledgeKeywordAutoCompleteFieldSpecified;
        
        private bool enableKnowledgeTitleAutoCompleteField;
        
        private bool enableKnowledgeTitleAutoCompleteFieldSpecified;
        
        private bool enableLightningKbAutoLoadRichTextFieldField;
        
        private bool enableLightningKbAutoLoadRichTextFieldFieldSpecified;
        
        private bool enableLightningKnowledgeField;
        
        private bool enableLightningKnowledgeFieldSpecified;
        
        private KnowledgeLanguageSettings languagesField;
        
        private bool showArticleSummariesCustomerPortalField;
        
        private bool showArticleSummariesCustomerPortalFieldSpecified;
        
        private bool showArticleSummariesInternalAppField;
        
        private bool showArticleSummariesInternalAppFieldSpecified;
        
        private bool showArticleSummariesPartnerPortalField;
        
        private bool showArticleSummariesPartnerPortalFieldSpecified;
        
        private bool showValidationStatusFieldField;
        
        private bool showValidationStatusFieldFieldSpecified;
        
        private KnowledgeSuggestedArticlesSettings suggestedArticlesField;
        
        private bool votingEnabledField;
        
        private bool votingEnabledFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public KnowledgeAnswerSettings answers {
            get {
                return this.answersField;
            }
            set {
                this.answersField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public KnowledgeCaseSettings cases {
            get {
                return this.casesField;
            }
            set {
                this.casesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string defaultLanguage {
            get {
                return this.defaultLanguageField;
            }
            set {
                this.defaultLanguageField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool enableChatterQuestionKBDeflection {
            get {
                return this.enableChatterQuestionKBDeflectionField;
            }
            set {
                this.enableChatterQuestionKBDeflectionField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableChatterQuestionKBDeflectionSpecified {
            get {
                return this.enableChatterQuestionKBDeflectionFieldSpecified;
            }
            set {
                this.enableChatterQuestionKBDeflectionFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool enableCreateEditOnArticlesTab {
            get {
                return this.enableCreateEditOnArticlesTabField;
            }
            set {
                this.enableCreateEditOnArticlesTabField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableCreateEditOnArticlesTabSpecified {
            get {
                return this.enableCreateEditOnArticlesTabFieldSpecified;
            }
            set {
                this.enableCreateEditOnArticlesTabFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool enableExternalMediaContent {
            get {
                return this.enableExternalMediaContentField;
            }
            set {
                this.enableExternalMediaContentField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableExternalMediaContentSpecified {
            get {
                return this.enableExternalMediaContentFieldSpecified;
            }
            set {
                this.enableExternalMediaContentFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool enableKbStandardSharing {
            get {
                return this.enableKbStandardSharingField;
            }
            set {
                this.enableKbStandardSharingField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableKbStandardSharingSpecified {
            get {
                return this.enableKbStandardSharingFieldSpecified;
            }
            set {
                this.enableKbStandardSharingFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool enableKnowledge {
            get {
                return this.enableKnowledgeField;
            }
            set {
                this.enableKnowledgeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableKnowledgeSpecified {
            get {
                return this.enableKnowledgeFieldSpecified;
            }
            set {
                this.enableKnowledgeFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public bool enableKnowledgeAgentContribution {
            get {
                return this.enableKnowledgeAgentContributionField;
            }
            set {
                this.enableKnowledgeAgentContributionField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableKnowledgeAgentContributionSpecified {
            get {
                return this.enableKnowledgeAgentContributionFieldSpecified;
            }
            set {
                this.enableKnowledgeAgentContributionFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public bool enableKnowledgeAnswersPromotion {
            get {
                return this.enableKnowledgeAnswersPromotionField;
            }
            set {
                this.enableKnowledgeAnswersPromotionField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableKnowledgeAnswersPromotionSpecified {
            get {
                return this.enableKnowledgeAnswersPromotionFieldSpecified;
            }
            set {
                this.enableKnowledgeAnswersPromotionFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public bool enableKnowledgeArticleTextHighlights {
            get {
                return this.enableKnowledgeArticleTextHighlightsField;
            }
            set {
                this.enableKnowledgeArticleTextHighlightsField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableKnowledgeArticleTextHighlightsSpecified {
            get {
                return this.enableKnowledgeArticleTextHighlightsFieldSpecified;
            }
            set {
                this.enableKnowledgeArticleTextHighlightsFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public bool enableKnowledgeCaseRL {
            get {
                return this.enableKnowledgeCaseRLField;
            }
            set {
                this.enableKnowledgeCaseRLField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableKnowledgeCaseRLSpecified {
            get {
                return this.enableKnowledgeCaseRLFieldSpecified;
            }
            set {
                this.enableKnowledgeCaseRLFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public bool enableKnowledgeKeywordAutoComplete {
            get {
                return this.enableKnowledgeKeywordAutoCompleteField;
            }
            set {
                this.enableKnowledgeKeywordAutoCompleteField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableKnowledgeKeywordAutoCompleteSpecified {
            get {
                return this.enableKnowledgeKeywordAutoCompleteFieldSpecified;
            }
            set {
                this.enableKnowledgeKeywordAutoCompleteFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public bool enableKnowledgeTitleAutoComplete {
            get {
                return this.enableKnowledgeTitleAutoCompleteField;
            }
            set {
                this.enableKnowledgeTitleAutoCompleteField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableKnowledgeTitleAutoCompleteSpecified {
            get {
                return this.enableKnowledgeTitleAutoCompleteFieldSpecified;
            }
            set {
                this.enableKnowledgeTitleAutoCompleteFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public bool enableLightningKbAutoLoadRichTextField {
            get {
                return this.enableLightningKbAutoLoadRichTextFieldField;
            }
            set {
                this.enableLightningKbAutoLoadRichTextFieldField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableLightningKbAutoLoadRichTextFieldSpecified {
            get {
                return this.enableLightningKbAutoLoadRichTextFieldFieldSpecified;
            }
            set {
                this.enableLightningKbAutoLoadRichTextFieldFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public bool enableLightningKnowledge {
            get {
                return this.enableLightningKnowledgeField;
            }
            set {
                this.enableLightningKnowledgeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableLightningKnowledgeSpecified {
            get {
                return this.enableLightningKnowledgeFieldSpecified;
            }
            set {
                this.enableLightningKnowledgeFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public KnowledgeLanguageSettings languages {
            get {
                return this.languagesField;
            }
            set {
                this.languagesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public bool showArticleSummariesCustomerPortal {
            get {
                return this.showArticleSummariesCustomerPortalField;
            }
            set {
                this.showArticleSummariesCustomerPortalField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showArticleSummariesCustomerPortalSpecified {
            get {
                return this.showArticleSummariesCustomerPortalFieldSpecified;
            }
            set {
                this.showArticleSummariesCustomerPortalFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public bool showArticleSummariesInternalApp {
            get {
                return this.showArticleSummariesInternalAppField;
            }
            set {
                this.showArticleSummariesInternalAppField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showArticleSummariesInternalAppSpecified {
            get {
                return this.showArticleSummariesInternalAppFieldSpecified;
            }
            set {
                this.showArticleSummariesInternalAppFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public bool showArticleSummariesPartnerPortal {
            get {
                return this.showArticleSummariesPartnerPortalField;
            }
            set {
                this.showArticleSummariesPartnerPortalField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showArticleSummariesPartnerPortalSpecified {
            get {
                return this.showArticleSummariesPartnerPortalFieldSpecified;
            }
            set {
                this.showArticleSummariesPartnerPortalFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public bool showValidationStatusField {
            get {
                return this.showValidationStatusFieldField;
            }
            set {
                this.showValidationStatusFieldField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showValidationStatusFieldSpecified {
            get {
                return this.showValidationStatusFieldFieldSpecified;
            }
            set {
                this.showValidationStatusFieldFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public KnowledgeSuggestedArticlesSettings suggestedArticles {
            get {
                return this.suggestedArticlesField;
            }
            set {
                this.suggestedArticlesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public bool votingEnabled {
            get {
                return this.votingEnabledField;
            }
            set {
                this.votingEnabledField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool votingEnabledSpecified {
            get {
                return this.votingEnabledFieldSpecified;
            }
            set {
                this.votingEnabledFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class KnowledgeAnswerSettings {
        
        private string assignToField;
        
        private string defaultArticleTypeField;
        
        private bool enableArticleCreationField;
        
        private bool enableArticleCreationFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string assignTo {
            get {
                return this.assignToField;
            }
            set {
                this.assignToField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string defaultArticleType {
            get {
                return this.defaultArticleTypeField;
            }
            set {
                this.defaultArticleTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool enableArticleCreation {
            get {
                return this.enableArticleCreationField;
            }
            set {
                this.enableArticleCreationField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableArticleCreationSpecified {
            get {
                return this.enableArticleCreationFieldSpecified;
            }
            set {
                this.enableArticleCreationFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class KnowledgeCaseSettings {
        
        private string articlePDFCreationProfileField;
        
        private string[] articlePublicSharingCommunitiesField;
        
        private string[] articlePublicSharingSitesField;
        
        private string[] articlePublicSharingSitesChatterAnswersField;
        
        private string assignToField;
        
        private string customizationClassField;
        
        private string defaultContributionArticleTypeField;
        
        private KnowledgeCaseEditor editorField;
        
        private bool editorFieldSpecified;
        
        private bool enableArticleCreationField;
        
        private bool enableArticleCreationFieldSpecified;
        
        private bool enableArticlePublicSharingSitesField;
        
        private bool enableArticlePublicSharingSitesFieldSpecified;
        
        private bool enableCaseDataCategoryMappingField;
        
        private bool enableCaseDataCategoryMappingFieldSpecified;
        
        private bool useProfileForPDFCreationField;
        
        private bool useProfileForPDFCreationFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string articlePDFCreationProfile {
            get {
                return this.articlePDFCreationProfileField;
            }
            set {
                this.articlePDFCreationProfileField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("community", IsNullable=false)]
        public string[] articlePublicSharingCommunities {
            get {
                return this.articlePublicSharingCommunitiesField;
            }
            set {
                this.articlePublicSharingCommunitiesField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("site", IsNullable=false)]
        public string[] articlePublicSharingSites {
            get {
                return this.articlePublicSharingSitesField;
            }
            set {
                this.articlePublicSharingSitesField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute("site", IsNullable=false)]
        public string[] articlePublicSharingSitesChatterAnswers {
            get {
                return this.articlePublicSharingSitesChatterAnswersField;
            }
            set {
                this.articlePublicSharingSitesChatterAnswersField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string assignTo {
            get {
                return this.assignToField;
            }
            set {
                this.assignToField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string customizationClass {
            get {
                return this.customizationClassField;
            }
            set {
                this.customizationClassField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string defaultContributionArticleType {
            get {
                return this.defaultContributionArticleTypeField;
            }
            set {
                this.defaultContributionArticleTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public KnowledgeCaseEditor editor {
            get {
                return this.editorField;
            }
            set {
                this.editorField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool editorSpecified {
            get {
                return this.editorFieldSpecified;
            }
            set {
                this.editorFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public bool enableArticleCreation {
            get {
                return this.enableArticleCreationField;
            }
            set {
                this.enableArticleCreationField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableArticleCreationSpecified {
            get {
                return this.enableArticleCreationFieldSpecified;
            }
            set {
                this.enableArticleCreationFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public bool enableArticlePublicSharingSites {
            get {
                return this.enableArticlePublicSharingSitesField;
            }
            set {
                this.enableArticlePublicSharingSitesField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableArticlePublicSharingSitesSpecified {
            get {
                return this.enableArticlePublicSharingSitesFieldSpecified;
            }
            set {
                this.enableArticlePublicSharingSitesFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public bool enableCaseDataCategoryMapping {
            get {
                return this.enableCaseDataCategoryMappingField;
            }
            set {
                this.enableCaseDataCategoryMappingField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableCaseDataCategoryMappingSpecified {
            get {
                return this.enableCaseDataCategoryMappingFieldSpecified;
            }
            set {
                this.enableCaseDataCategoryMappingFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public bool useProfileForPDFCreation {
            get {
                return this.useProfileForPDFCreationField;
            }
            set {
                this.useProfileForPDFCreationField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool useProfileForPDFCreationSpecified {
            get {
                return this.useProfileForPDFCreationFieldSpecified;
            }
            set {
                this.useProfileForPDFCreationFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class KnowledgeLanguageSettings {
        
        private KnowledgeLanguage[] languageField;
        
        private string dummyAttributeField;

        [System.Xml.Serialization.XmlElementAttribute("language", Order=0)]
        public KnowledgeLanguage[] language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string dummyAttribute {
            get {
                return this.dummyAttributeField;
            }
            set {
                this.dummyAttributeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class KnowledgeLanguage {
        
        private bool activeField;
        
        private bool activeFieldSpecified;
        
        private string defaultAssigneeField;
        
        private KnowledgeLanguageLookupValueType defaultAssigneeTypeField;
        
        private bool defaultAssigneeTypeFieldSpecified;
        
        private string defaultReviewerField;
        
        private KnowledgeLanguageLookupValueType defaultReviewerTypeField;
        
        private bool defaultReviewerTypeFieldSpecified;
        
        private string nameField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool active {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool activeSpecified {
            get {
                return this.activeFieldSpecified;
            }
            set {
                this.activeFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string defaultAssignee {
            get {
                return this.defaultAssigneeField;
            }
            set {
                this.defaultAssigneeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public KnowledgeLanguageLookupValueType defaultAssigneeType {
            get {
                return this.defaultAssigneeTypeField;
            }
            set {
                this.defaultAssigneeTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool defaultAssigneeTypeSpecified {
            get {
                return this.defaultAssigneeTypeFieldSpecified;
            }
            set {
                this.defaultAssigneeTypeFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string defaultReviewer {
            get {
                return this.defaultReviewerField;
            }
            set {
                this.defaultReviewerField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public KnowledgeLanguageLookupValueType defaultReviewerType {
            get {
                return this.defaultReviewerTypeField;
            }
            set {
                this.defaultReviewerTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool defaultReviewerTypeSpecified {
            get {
                return this.defaultReviewerTypeFieldSpecified;
            }
            set {
                this.defaultReviewerTypeFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class KnowledgeSuggestedArticlesSettings {
        
        private KnowledgeCaseFieldsSettings caseFieldsField;
        
        private bool useSuggestedArticlesForCaseField;
        
        private bool useSuggestedArticlesForCaseFieldSpecified;
        
        private KnowledgeWorkOrderFieldsSettings workOrderFieldsField;
        
        private KnowledgeWorkOrderLineItemFieldsSettings workOrderLineItemFieldsField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public KnowledgeCaseFieldsSettings caseFields {
            get {
                return this.caseFieldsField;
            }
            set {
                this.caseFieldsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool useSuggestedArticlesForCase {
            get {
                return this.useSuggestedArticlesForCaseField;
            }
            set {
                this.useSuggestedArticlesForCaseField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool useSuggestedArticlesForCaseSpecified {
            get {
                return this.useSuggestedArticlesForCaseFieldSpecified;
            }
            set {
                this.useSuggestedArticlesForCaseFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public KnowledgeWorkOrderFieldsSettings workOrderFields {
            get {
                return this.workOrderFieldsField;
            }
            set {
                this.workOrderFieldsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public KnowledgeWorkOrderLineItemFieldsSettings workOrderLineItemFields {
            get {
                return this.workOrderLineItemFieldsField;
            }
            set {
                this.workOrderLineItemFieldsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class KnowledgeCaseFieldsSettings {
        
        private KnowledgeCaseField[] fieldField;
        
        private string dummyAttributeField;

        [System.Xml.Serialization.XmlElementAttribute("field", Order=0)]
        public KnowledgeCaseField[] field {
            get {
                return this.fieldField;
            }
            set {
                this.fieldField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string dummyAttribute {
            get {
                return this.dummyAttributeField;
            }
            set {
                this.dummyAttributeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class KnowledgeCaseField {
        
        private string nameField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class KnowledgeWorkOrderFieldsSettings {
        
        private KnowledgeWorkOrderField[] fieldField;
        
        private string dummyAttributeField;

        [System.Xml.Serialization.XmlElementAttribute("field", Order=0)]
        public KnowledgeWorkOrderField[] field {
            get {
                return this.fieldField;
            }
            set {
                this.fieldField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string dummyAttribute {
            get {
                return this.dummyAttributeField;
            }
            set {
                this.dummyAttributeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class KnowledgeWorkOrderField {
        
        private string nameField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class KnowledgeWorkOrderLineItemFieldsSettings {
        
        private KnowledgeWorkOrderLineItemField[] fieldField;
        
        private string dummyAttributeField;

        [System.Xml.Serialization.XmlElementAttribute("field", Order=0)]
        public KnowledgeWorkOrderLineItemField[] field {
            get {
                return this.fieldField;
            }
            set {
                this.fieldField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string dummyAttribute {
            get {
                return this.dummyAttributeField;
            }
            set {
                this.dummyAttributeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class KnowledgeWorkOrderLineItemField {
        
        private string nameField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class KeywordList : Metadata {
        
        private string descriptionField;
        
        private Keyword[] keywordsField;
        
        private string masterLabelField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("keywords", Order=1)]
        public Keyword[] keywords {
            get {
                return this.keywordsField;
            }
            set {
                this.keywordsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string masterLabel {
            get {
                return this.masterLabelField;
            }
            set {
                this.masterLabelField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class Keyword {
        
        private string keywordField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string keyword {
            get {
                return this.keywordField;
            }
            set {
                this.keywordField = value;
            }
        }
    }
}
