using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;

namespace CyneRex.Metadata.ForceMetadata
{
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DebuggerStepThrough()]
    [XmlType(Namespace = "http://soap.sforce.com/2006/04/metadata")]
    public partial class SubscriptionManagementSettings : Metadata
    {

        private bool enableConvertNegativeInvoiceLinesToCreditMemoAndApplyField;

        private bool enableConvertNegativeInvoiceLinesToCreditMemoAndApplyFieldSpecified;

        private bool enablePaymentScheduleAutomationField;

        private bool enablePaymentScheduleAutomationFieldSpecified;

        private bool enableRefundAutomationField;

        private bool enableRefundAutomationFieldSpecified;

        private bool enableSubscriptionManagementField;

        private bool enableSubscriptionManagementFieldSpecified;

        [XmlElement(Order = 0)]
        public bool enableConvertNegativeInvoiceLinesToCreditMemoAndApply
        {
            get
            {
                return this.enableConvertNegativeInvoiceLinesToCreditMemoAndApplyField;
            }
            set
            {
                this.enableConvertNegativeInvoiceLinesToCreditMemoAndApplyField = value;
            }
        }

        [XmlIgnore()]
        public bool enableConvertNegativeInvoiceLinesToCreditMemoAndApplySpecified
        {
            get
            {
                return this.enableConvertNegativeInvoiceLinesToCreditMemoAndApplyFieldSpecified;
            }
            set
            {
                this.enableConvertNegativeInvoiceLinesToCreditMemoAndApplyFieldSpecified = value;
            }
        }

        [XmlElement(Order = 1)]
        public bool enablePaymentScheduleAutomation
        {
            get
            {
                return this.enablePaymentScheduleAutomationField;
            }
            set
            {
                this.enablePaymentScheduleAutomationField = value;
            }
        }

        [XmlIgnore()]
        public bool enablePaymentScheduleAutomationSpecified
        {
            get
            {
                return this.enablePaymentScheduleAutomationFieldSpecified;
            }
            set
            {
                this.enablePaymentScheduleAutomationFieldSpecified = value;
            }
        }

        [XmlElement(Order = 2)]
        public bool enableRefundAutomation
        {
            get
            {
                return this.enableRefundAutomationField;
            }
            set
            {
                this.enableRefundAutomationField = value;
            }
        }

        [XmlIgnore()]
        public bool enableRefundAutomationSpecified
        {
            get
            {
                return this.enableRefundAutomationFieldSpecified;
            }
            set
            {
                this.enableRefundAutomationFieldSpecified = value;
            }
        }

        [XmlElement(Order = 3)]
        public bool enableSubscriptionManagement
        {
            get
            {
                return this.enableSubscriptionManagementField;
            }
            set
            {
                this.enableSubscriptionManagementField = value;
            }
        }

        [XmlIgnore()]
        public bool enableSubscriptionManagementSpecified
        {
            get
            {
                return this.enableSubscriptionManagementFieldSpecified;
            }
            set
            {
                this.enableSubscriptionManagementFieldSpecified = value;
            }
        }
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DebuggerStepThrough()]
    [XmlType(Namespace = "http://soap.sforce.com/2006/04/metadata")]
    public partial class StandardValueSetTranslation : Metadata
    {

        private ValueTranslation[] valueTranslationField;

        [XmlElement("valueTranslation", Order = 0)]
        public ValueTranslation[] valueTranslation
        {
            get
            {
                return this.valueTranslationField;
            }
            set
            {
                this.valueTranslationField = value;
            }
        }
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DebuggerStepThrough()]
    [XmlType(Namespace = "http://soap.sforce.com/2006/04/metadata")]
    public partial class ValueTranslation
    {

        private string masterLabelField;

        private string translationField;

        [XmlElement(Order = 0)]
        public string masterLabel
        {
            get
            {
                return this.masterLabelField;
            }
            set
            {
                this.masterLabelField = value;
            }
        }

        [XmlElement(Order = 1)]
        public string translation
        {
            get
            {
                return this.translationField;
            }
            set
            {
                this.translationField = value;
            }
        }
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DebuggerStepThrough()]
    [XmlType(Namespace = "http://soap.sforce.com/2006/04/metadata")]
    public partial class StandardValueSet : Metadata
    {

        private string groupingStringEnumField;

        private bool sortedField;

        private StandardValue[] standardValueField;

        [XmlElement(Order = 0)]
        public string groupingStringEnum
        {
            get
            {
                return this.groupingStringEnumField;
            }
            set
            {
                this.groupingStringEnumField = value;
            }
        }

        [XmlElement(Order = 1)]
        public bool sorted
        {
            get
            {
                return this.sortedField;
            }
            set
            {
                this.sortedField = value;
            }
        }

        [XmlElement("standardValue", Order = 2)]
        public StandardValue[] standardValue
        {
            get
            {
                return this.standardValueField;
            }
            set
            {
                this.standardValueField = value;
            }
        }
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DebuggerStepThrough()]
    [XmlType(Namespace = "http://soap.sforce.com/2006/04/metadata")]
    public partial class StandardValue : CustomValue
    {

        private bool allowEmailField;

        private bool allowEmailFieldSpecified;

        private bool closedField;

        private bool closedFieldSpecified;

        private bool convertedField;

        private bool convertedFieldSpecified;

        private bool cssExposedField;

        private bool cssExposedFieldSpecified;

        private ForecastCategories forecastCategoryField;

        private bool forecastCategoryFieldSpecified;

        private string groupingStringField;

        private bool highPriorityField;

        private bool highPriorityFieldSpecified;

        private int probabilityField;

        private bool probabilityFieldSpecified;

        private string reverseRoleField;

        private bool reviewedField;

        private bool reviewedFieldSpecified;

        private bool wonField;

        private bool wonFieldSpecified;

        [XmlElement(Order = 0)]
        public bool allowEmail
        {
            get
            {
                return this.allowEmailField;
            }
            set
            {
                this.allowEmailField = value;
            }
        }

        [XmlIgnore()]
        public bool allowEmailSpecified
        {
            get
            {
                return this.allowEmailFieldSpecified;
            }
            set
            {
                this.allowEmailFieldSpecified = value;
            }
        }

        [XmlElement(Order = 1)]
        public bool closed
        {
            get
            {
                return this.closedField;
            }
            set
            {
                this.closedField = value;
            }
        }

        [XmlIgnore()]
        public bool closedSpecified
        {
            get
            {
                return this.closedFieldSpecified;
            }
            set
            {
                this.closedFieldSpecified = value;
            }
        }

        [XmlElement(Order = 2)]
        public bool converted
        {
            get
            {
                return this.convertedField;
            }
            set
            {
                this.convertedField = value;
            }
        }

        [XmlIgnore()]
        public bool convertedSpecified
        {
            get
            {
                return this.convertedFieldSpecified;
            }
            set
            {
                this.convertedFieldSpecified = value;
            }
        }

        [XmlElement(Order = 3)]
        public bool cssExposed
        {
            get
            {
                return this.cssExposedField;
            }
            set
            {
                this.cssExposedField = value;
            }
        }

        [XmlIgnore()]
        public bool cssExposedSpecified
        {
            get
            {
                return this.cssExposedFieldSpecified;
            }
            set
            {
                this.cssExposedFieldSpecified = value;
            }
        }

        [XmlElement(Order = 4)]
        public ForecastCategories forecastCategory
        {
            get
            {
                return this.forecastCategoryField;
            }
            set
            {
                this.forecastCategoryField = value;
            }
        }

        [XmlIgnore()]
        public bool forecastCategorySpecified
        {
            get
            {
                return this.forecastCategoryFieldSpecified;
            }
            set
            {
                this.forecastCategoryFieldSpecified = value;
            }
        }

        [XmlElement(Order = 5)]
        public string groupingString
        {
            get
            {
                return this.groupingStringField;
            }
            set
            {
                this.groupingStringField = value;
            }
        }

        [XmlElement(Order = 6)]
        public bool highPriority
        {
            get
            {
                return this.highPriorityField;
            }
            set
            {
                this.highPriorityField = value;
            }
        }

        [XmlIgnore()]
        public bool highPrioritySpecified
        {
            get
            {
                return this.highPriorityFieldSpecified;
            }
            set
            {
                this.highPriorityFieldSpecified = value;
            }
        }

        [XmlElement(Order = 7)]
        public int probability
        {
            get
            {
                return this.probabilityField;
            }
            set
            {
                this.probabilityField = value;
            }
        }

        [XmlIgnore()]
        public bool probabilitySpecified
        {
            get
            {
                return this.probabilityFieldSpecified;
            }
            set
            {
                this.probabilityFieldSpecified = value;
            }
        }

        [XmlElement(Order = 8)]
        public string reverseRole
        {
            get
            {
                return this.reverseRoleField;
            }
            set
            {
                this.reverseRoleField = value;
            }
        }

        [XmlElement(Order = 9)]
        public bool reviewed
        {
            get
            {
                return this.reviewedField;
            }
            set
            {
                this.reviewedField = value;
            }
        }

        [XmlIgnore()]
        public bool reviewedSpecified
        {
            get
            {
                return this.reviewedFieldSpecified;
            }
            set
            {
                this.reviewedFieldSpecified = value;
            }
        }

        [XmlElement(Order = 10)]
        public bool won
        {
            get
            {
                return this.wonField;
            }
            set
            {
                this.wonField = value;
            }
        }

        [XmlIgnore()]
        public bool wonSpecified
        {
            get
            {
                return this.wonFieldSpecified;
            }
            set
            {
                this.wonFieldSpecified = value;
            }
        }
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DebuggerStepThrough()]
    [XmlType(Namespace = "http://soap.sforce.com/2006/04/metadata")]
    [XmlInclude(typeof(StandardValue))]
    public partial class CustomValue : Metadata
    {

        private string colorField;

        private bool defaultField;

        private string descriptionField;

        private bool isActiveField;

        private bool isActiveFieldSpecified;

        private string labelField;

        [XmlElement(Order = 0)]
        public string color
        {
            get
            {
                return this.colorField;
            }
            set
            {
                this.colorField = value;
            }
        }

        [XmlElement(Order = 1)]
        public bool @default
        {
            get
            {
                return this.defaultField;
            }
            set
            {
                this.defaultField = value;
            }
        }

        [XmlElement(Order = 2)]
        public string description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }

        [XmlElement(Order = 3)]
        public bool isActive
        {
            get
            {
                return this.isActiveField;
            }
            set
            {
                this.isActiveField = value;
            }
        }

        [XmlIgnore()]
        public bool isActiveSpecified
        {
            get
            {
                return this.isActiveFieldSpecified;
            }
            set
            {
                this.isActiveFieldSpecified = value;
            }
        }

        [XmlElement(Order = 4)]
        public string label
        {
            get
            {
                return this.labelField;
            }
            set
            {
                this.labelField = value;
            }
        }
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DebuggerStepThrough()]
    [XmlType(Namespace = "http://soap.sforce.com/2006/04/metadata")]
    public partial class SocialProfileSettings : Metadata
    {

        private bool enableSocialProfilesField;

        private bool enableSocialProfilesFieldSpecified;

        private bool isFacebookSocialProfilesDisabledField;

        private bool isFacebookSocialProfilesDisabledFieldSpecified;

        private bool isLinkedInSocialProfilesDisabledField;

        private bool isLinkedInSocialProfilesDisabledFieldSpecified;

        private bool isTwitterSocialProfilesDisabledField;

        private bool isTwitterSocialProfilesDisabledFieldSpecified;

        private bool isYouTubeSocialProfilesDisabledField;

        private bool isYouTubeSocialProfilesDisabledFieldSpecified;

        [XmlElement(Order = 0)]
        public bool enableSocialProfiles
        {
            get
            {
                return this.enableSocialProfilesField;
            }
            set
            {
                this.enableSocialProfilesField = value;
            }
        }

        [XmlIgnore()]
        public bool enableSocialProfilesSpecified
        {
            get
            {
                return this.enableSocialProfilesFieldSpecified;
            }
            set
            {
                this.enableSocialProfilesFieldSpecified = value;
            }
        }

        [XmlElement(Order = 1)]
        public bool isFacebookSocialProfilesDisabled
        {
            get
            {
                return this.isFacebookSocialProfilesDisabledField;
            }
            set
            {
                this.isFacebookSocialProfilesDisabledField = value;
            }
        }

        [XmlIgnore()]
        public bool isFacebookSocialProfilesDisabledSpecified
        {
            get
            {
                return this.isFacebookSocialProfilesDisabledFieldSpecified;
            }
            set
            {
                this.isFacebookSocialProfilesDisabledFieldSpecified = value;
            }
        }

        [XmlElement(Order = 2)]
        public bool isLinkedInSocialProfilesDisabled
        {
            get
            {
                return this.isLinkedInSocialProfilesDisabledField;
            }
            set
            {
                this.isLinkedInSocialProfilesDisabledField = value;
            }
        }

        [XmlIgnore()]
        public bool isLinkedInSocialProfilesDisabledSpecified
        {
            get
            {
                return this.isLinkedInSocialProfilesDisabledFieldSpecified;
            }
            set
            {
                this.isLinkedInSocialProfilesDisabledFieldSpecified = value;
            }
        }

        [XmlElement(Order = 3)]
        public bool isTwitterSocialProfilesDisabled
        {
            get
            {
                return this.isTwitterSocialProfilesDisabledField;
            }
            set
            {
                this.isTwitterSocialProfilesDisabledField = value;
            }
        }

        [XmlIgnore()]
        public bool isTwitterSocialProfilesDisabledSpecified
        {
            get
            {
                return this.isTwitterSocialProfilesDisabledFieldSpecified;
            }
            set
            {
                this.isTwitterSocialProfilesDisabledFieldSpecified = value;
            }
        }

        [XmlElement(Order = 4)]
        public bool isYouTubeSocialProfilesDisabled
        {
            get
            {
                return this.isYouTubeSocialProfilesDisabledField;
            }
            set
            {
                this.isYouTubeSocialProfilesDisabledField = value;
            }
        }

        [XmlIgnore()]
        public bool isYouTubeSocialProfilesDisabledSpecified
        {
            get
            {
                return this.isYouTubeSocialProfilesDisabledFieldSpecified;
            }
            set
            {
                this.isYouTubeSocialProfilesDisabledFieldSpecified = value;
            }
        }
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DebuggerStepThrough()]
    [XmlType(Namespace = "http://soap.sforce.com/2006/04/metadata")]
    public partial class SocialCustomerServiceSettings : Metadata
    {

        private CaseSubjectOption caseSubjectOptionField;

        private bool enableAllFBResponseAccountsField;

        private bool enableAllFBResponseAccountsFieldSpecified;

        private bool enableInboundProcessingConcurrencyField;

        private bool enableInboundProcessingConcurrencyFieldSpecified;

        private bool enableSocialApprovalsField;

        private bool enableSocialApprovalsFieldSpecified;

        private bool enableSocialCaseAssignmentRulesField;

        private bool enableSocialCaseAssignmentRulesFieldSpecified;

        private bool enableSocialCustomerServiceField;

        private bool enableSocialCustomerServiceFieldSpecified;

        private bool enableSocialPersonaHistoryTrackingField;

        private bool enableSocialPersonaHistoryTrackingFieldSpecified;

        private bool enableSocialPostHistoryTrackingField;

        private bool enableSocialPostHistoryTrackingFieldSpecified;

        private bool enableSocialReceiveParentPostField;

        private bool enableSocialReceiveParentPostFieldSpecified;

        [XmlElement(Order = 0)]
        public CaseSubjectOption caseSubjectOption
        {
            get
            {
                return this.caseSubjectOptionField;
            }
            set
            {
                this.caseSubjectOptionField = value;
            }
        }

        [XmlElement(Order = 1)]
        public bool enableAllFBResponseAccounts
        {
            get
            {
                return this.enableAllFBResponseAccountsField;
            }
            set
            {
                this.enableAllFBResponseAccountsField = value;
            }
        }

        [XmlIgnore()]
        public bool enableAllFBResponseAccountsSpecified
        {
            get
            {
                return this.enableAllFBResponseAccountsFieldSpecified;
            }
            set
            {
                this.enableAllFBResponseAccountsFieldSpecified = value;
            }
        }

        [XmlElement(Order = 2)]
        public bool enableInboundProcessingConcurrency
        {
            get
            {
                return this.enableInboundProcessingConcurrencyField;
            }
            set
            {
                this.enableInboundProcessingConcurrencyField = value;
            }
        }

        [XmlIgnore()]
        public bool enableInboundProcessingConcurrencySpecified
        {
            get
            {
                return this.enableInboundProcessingConcurrencyFieldSpecified;
            }
            set
            {
                this.enableInboundProcessingConcurrencyFieldSpecified = value;
            }
        }

        [XmlElement(Order = 3)]
        public bool enableSocialApprovals
        {
            get
            {
                return this.enableSocialApprovalsField;
            }
            set
            {
                this.enableSocialApprovalsField = value;
            }
        }

        [XmlIgnore()]
        public bool enableSocialApprovalsSpecified
        {
            get
            {
                return this.enableSocialApprovalsFieldSpecified;
            }
            set
            {
                this.enableSocialApprovalsFieldSpecified = value;
            }
        }

        [XmlElement(Order = 4)]
        public bool enableSocialCaseAssignmentRules
        {
            get
            {
                return this.enableSocialCaseAssignmentRulesField;
            }
            set
            {
                this.enableSocialCaseAssignmentRulesField = value;
            }
        }

        [XmlIgnore()]
        public bool enableSocialCaseAssignmentRulesSpecified
        {
            get
            {
                return this.enableSocialCaseAssignmentRulesFieldSpecified;
            }
            set
            {
                this.enableSocialCaseAssignmentRulesFieldSpecified = value;
            }
        }

        [XmlElement(Order = 5)]
        public bool enableSocialCustomerService
        {
            get
            {
                return this.enableSocialCustomerServiceField;
            }
            set
            {
                this.enableSocialCustomerServiceField = value;
            }
        }

        [XmlIgnore()]
        public bool enableSocialCustomerServiceSpecified
        {
            get
            {
                return this.enableSocialCustomerServiceFieldSpecified;
            }
            set
            {
                this.enableSocialCustomerServiceFieldSpecified = value;
            }
        }

        [XmlElement(Order = 6)]
        public bool enableSocialPersonaHistoryTracking
        {
            get
            {
                return this.enableSocialPersonaHistoryTrackingField;
            }
            set
            {
                this.enableSocialPersonaHistoryTrackingField = value;
            }
        }

        [XmlIgnore()]
        public bool enableSocialPersonaHistoryTrackingSpecified
        {
            get
            {
                return this.enableSocialPersonaHistoryTrackingFieldSpecified;
            }
            set
            {
                this.enableSocialPersonaHistoryTrackingFieldSpecified = value;
            }
        }

        [XmlElement(Order = 7)]
        public bool enableSocialPostHistoryTracking
        {
            get
            {
                return this.enableSocialPostHistoryTrackingField;
            }
            set
            {
                this.enableSocialPostHistoryTrackingField = value;
            }
        }

        [XmlIgnore()]
        public bool enableSocialPostHistoryTrackingSpecified
        {
            get
            {
                return this.enableSocialPostHistoryTrackingFieldSpecified;
            }
            set
            {
                this.enableSocialPostHistoryTrackingFieldSpecified = value;
            }
        }

        [XmlElement(Order = 8)]
        public bool enableSocialReceiveParentPost
        {
            get
            {
                return this.enableSocialReceiveParentPostField;
            }
            set
            {
                this.enableSocialReceiveParentPostField = value;
            }
        }

        [XmlIgnore()]
        public bool enableSocialReceiveParentPostSpecified
        {
            get
            {
                return this.enableSocialReceiveParentPostFieldSpecified;
            }
            set
            {
                this.enableSocialReceiveParentPostFieldSpecified = value;
            }
        }
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DebuggerStepThrough()]
    [XmlType(Namespace = "http://soap.sforce.com/2006/04/metadata")]
    public partial class Skill : Metadata
    {

        private SkillAssignments assignmentsField;

        private string descriptionField;

        private string labelField;

        [XmlElement(Order = 0)]
        public SkillAssignments assignments
        {
            get
            {
                return this.assignmentsField;
            }
            set
            {
                this.assignmentsField = value;
            }
        }

        [XmlElement(Order = 1)]
        public string description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }

        [XmlElement(Order = 2)]
        public string label
        {
            get
            {
                return this.labelField;
            }
            set
            {
                this.labelField = value;
            }
        }
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DebuggerStepThrough()]
    [XmlType(Namespace = "http://soap.sforce.com/2006/04/metadata")]
    public partial class SkillAssignments
    {

        private string[] profilesField;

        private string[] usersField;

        [XmlArray(Order = 0)]
        [XmlArrayItem("profile", IsNullable = false)]
        public string[] profiles
        {
            get
            {
                return this.profilesField;
            }
            set
            {
                this.profilesField = value;
            }
        }

        [XmlArray(Order = 1)]
        [XmlArrayItem("user", IsNullable = false)]
        public string[] users
        {
            get
            {
                return this.usersField;
            }
            set
            {
                this.usersField = value;
            }
        }
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DebuggerStepThrough()]
    [XmlType(Namespace = "http://soap.sforce.com/2006/04/metadata")]
    public partial class SiteSettings : Metadata
    {

        private bool enableEnhancedSitesAndContentPlatformField;

        private bool enableEnhancedSitesAndContentPlatformFieldSpecified;

        private bool enableProxyLoginICHeaderField;

        private bool enableProxyLoginICHeaderFieldSpecified;

        private bool enableSitesRecordReassignOrgPrefField;

        private bool enableSitesRecordReassignOrgPrefFieldSpecified;

        private bool enableTopicsInSitesField;

        private bool enableTopicsInSitesFieldSpecified;

        [XmlElement(Order = 0)]
        public bool enableEnhancedSitesAndContentPlatform
        {
            get
            {
                return this.enableEnhancedSitesAndContentPlatformField;
            }
            set
            {
                this.enableEnhancedSitesAndContentPlatformField = value;
            }
        }

        [XmlIgnore()]
        public bool enableEnhancedSitesAndContentPlatformSpecified
        {
            get
            {
                return this.enableEnhancedSitesAndContentPlatformFieldSpecified;
            }
            set
            {
                this.enableEnhancedSitesAndContentPlatformFieldSpecified = value;
            }
        }

        [XmlElement(Order = 1)]
        public bool enableProxyLoginICHeader
        {
            get
            {
                return this.enableProxyLoginICHeaderField;
            }
            set
            {
                this.enableProxyLoginICHeaderField = value;
            }
        }

        [XmlIgnore()]
        public bool enableProxyLoginICHeaderSpecified
        {
            get
            {
                return this.enableProxyLoginICHeaderFieldSpecified;
            }
            set
            {
                this.enableProxyLoginICHeaderFieldSpecified = value;
            }
        }

        [XmlElement(Order = 2)]
        public bool enableSitesRecordReassignOrgPref
        {
            get
            {
                return this.enableSitesRecordReassignOrgPrefField;
            }
            set
            {
                this.enableSitesRecordReassignOrgPrefField = value;
            }
        }

        [XmlIgnore()]
        public bool enableSitesRecordReassignOrgPrefSpecified
        {
            get
            {
                return this.enableSitesRecordReassignOrgPrefFieldSpecified;
            }
            set
            {
                this.enableSitesRecordReassignOrgPrefFieldSpecified = value;
            }
        }

        [XmlElement(Order = 3)]
        public bool enableTopicsInSites
        {
            get
            {
                return this.enableTopicsInSitesField;
            }
            set
            {
                this.enableTopicsInSitesField = value;
            }
        }

        [XmlIgnore()]
        public bool enableTopicsInSitesSpecified
        {
            get
            {
                return this.enableTopicsInSitesFieldSpecified;
            }
            set
            {
                this.enableTopicsInSitesFieldSpecified = value;
            }
        }
    }
}
