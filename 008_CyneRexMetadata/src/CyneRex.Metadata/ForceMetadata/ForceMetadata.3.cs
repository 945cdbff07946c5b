namespace CyneRex.Metadata.ForceMetadata {
    using System.Xml.Serialization;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class Network : Metadata {
        
        private bool allowInternalUserLoginField;
        
        private bool allowInternalUserLoginFieldSpecified;
        
        private bool allowMembersToFlagField;
        
        private bool allowMembersToFlagFieldSpecified;
        
        private string allowedExtensionsField;
        
        private string caseCommentEmailTemplateField;
        
        private string changePasswordTemplateField;
        
        private string chgEmailVerNewTemplateField;
        
        private string chgEmailVerOldTemplateField;
        
        private CommunityRoles communityRolesField;
        
        private string descriptionField;
        
        private string deviceActEmailTemplateField;
        
        private bool disableReputationRecordConversationsField;
        
        private bool disableReputationRecordConversationsFieldSpecified;
        
        private string emailFooterLogoField;
        
        private string emailFooterTextField;
        
        private string emailSenderAddressField;
        
        private string emailSenderNameField;
        
        private bool enableApexCDNCachingField;
        
        private bool enableApexCDNCachingFieldSpecified;
        
        private bool enableCustomVFErrorPageOverridesField;
        
        private bool enableCustomVFErrorPageOverridesFieldSpecified;
        
        private bool enableDirectMessagesField;
        
        private bool enableDirectMessagesFieldSpecified;
        
        private bool enableExperienceBundleBasedSnaOverrideEnabledField;
        
        private bool enableExperienceBundleBasedSnaOverrideEnabledFieldSpecified;
        
        private bool enableGuestChatterField;
        
        private bool enableGuestChatterFieldSpecified;
        
        private bool enableGuestFileAccessField;
        
        private bool enableGuestFileAccessFieldSpecified;
        
        private bool enableGuestMemberVisibilityField;
        
        private bool enableGuestMemberVisibilityFieldSpecified;
        
        private bool enableImageOptimizationCDNField;
        
        private bool enableImageOptimizationCDNFieldSpecified;
        
        private bool enableInvitationField;
        
        private bool enableInvitationFieldSpecified;
        
        private bool enableKnowledgeableField;
        
        private bool enableKnowledgeableFieldSpecified;
        
        private bool enableMemberVisibilityField;
        
        private bool enableMemberVisibilityFieldSpecified;
        
        private bool enableNicknameDisplayField;
        
        private bool enableNicknameDisplayFieldSpecified;
        
        private bool enablePrivateMessagesField;
        
        private bool enablePrivateMessagesFieldSpecified;
        
        private bool enableReputationField;
        
        private bool enableReputationFieldSpecified;
        
        private bool enableShowAllNetworkSettingsField;
        
        private bool enableShowAllNetworkSettingsFieldSpecified;
        
        private bool enableSiteAsContainerField;
        
        private bool enableSiteAsContainerFieldSpecified;
        
        private bool enableTalkingAboutStatsField;
        
        private bool enableTalkingAboutStatsFieldSpecified;
        
        private bool enableTopicAssignmentRulesField;
        
        private bool enableTopicAssignmentRulesFieldSpecified;
        
        private bool enableTopicSuggestionsField;
        
        private bool enableTopicSuggestionsFieldSpecified;
        
        private bool enableUpDownVoteField;
        
        private bool enableUpDownVoteFieldSpecified;
        
        private string feedChannelField;
        
        private string forgotPasswordTemplateField;
        
        private bool gatherCustomerSentimentDataField;
        
        private bool gatherCustomerSentimentDataFieldSpecified;
        
        private string headlessForgotPasswordTemplateField;
        
        private string lockoutTemplateField;
        
        private string logoutUrlField;
        
        private int maxFileSizeKbField;
        
        private bool maxFileSizeKbFieldSpecified;
        
        private NavigationLinkSet navigationLinkSetField;
        
        private NetworkMemberGroup networkMemberGroupsField;
        
        private NetworkPageOverride networkPageOverridesField;
        
        private string newSenderAddressField;
        
        private string picassoSiteField;
        
        private RecommendationAudience recommendationAudienceField;
        
        private RecommendationDefinition recommendationDefinitionField;
        
        private ReputationLevelDefinitions reputationLevelsField;
        
        private ReputationPointsRules reputationPointsRulesField;
        
        private string selfRegMicroBatchSubErrorEmailTemplateField;
        
        private string selfRegProfileField;
        
        private bool selfRegistrationField;
        
        private bool selfRegistrationFieldSpecified;
        
        private bool sendWelcomeEmailField;
        
        private bool sendWelcomeEmailFieldSpecified;
        
        private string siteField;
        
        private SitesArchiveStatus siteArchiveStatusField;
        
        private bool siteArchiveStatusFieldSpecified;
        
        private NetworkStatus statusField;
        
        private NetworkTabSet tabsField;
        
        private string urlPathPrefixField;
        
        private string verificationTemplateField;
        
        private string welcomeTemplateField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool allowInternalUserLogin {
            get {
                return this.allowInternalUserLoginField;
            }
            set {
                this.allowInternalUserLoginField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool allowInternalUserLoginSpecified {
            get {
                return this.allowInternalUserLoginFieldSpecified;
            }
            set {
                this.allowInternalUserLoginFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool allowMembersToFlag {
            get {
                return this.allowMembersToFlagField;
            }
            set {
                this.allowMembersToFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool allowMembersToFlagSpecified {
            get {
                return this.allowMembersToFlagFieldSpecified;
            }
            set {
                this.allowMembersToFlagFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string allowedExtensions {
            get {
                return this.allowedExtensionsField;
            }
            set {
                this.allowedExtensionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string caseCommentEmailTemplate {
            get {
                return this.caseCommentEmailTemplateField;
            }
            set {
                this.caseCommentEmailTemplateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string changePasswordTemplate {
            get {
                return this.changePasswordTemplateField;
            }
            set {
                this.changePasswordTemplateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string chgEmailVerNewTemplate {
            get {
                return this.chgEmailVerNewTemplateField;
            }
            set {
                this.chgEmailVerNewTemplateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string chgEmailVerOldTemplate {
            get {
                return this.chgEmailVerOldTemplateField;
            }
            set {
                this.chgEmailVerOldTemplateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public CommunityRoles communityRoles {
            get {
                return this.communityRolesField;
            }
            set {
                this.communityRolesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string deviceActEmailTemplate {
            get {
                return this.deviceActEmailTemplateField;
            }
            set {
                this.deviceActEmailTemplateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public bool disableReputationRecordConversations {
            get {
                return this.disableReputationRecordConversationsField;
            }
            set {
                this.disableReputationRecordConversationsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool disableReputationRecordConversationsSpecified {
            get {
                return this.disableReputationRecordConversationsFieldSpecified;
            }
            set {
                this.disableReputationRecordConversationsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string emailFooterLogo {
            get {
                return this.emailFooterLogoField;
            }
            set {
                this.emailFooterLogoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string emailFooterText {
            get {
                return this.emailFooterTextField;
            }
            set {
                this.emailFooterTextField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string emailSenderAddress {
            get {
                return this.emailSenderAddressField;
            }
            set {
                this.emailSenderAddressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string emailSenderName {
            get {
                return this.emailSenderNameField;
            }
            set {
                this.emailSenderNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public bool enableApexCDNCaching {
            get {
                return this.enableApexCDNCachingField;
            }
            set {
                this.enableApexCDNCachingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableApexCDNCachingSpecified {
            get {
                return this.enableApexCDNCachingFieldSpecified;
            }
            set {
                this.enableApexCDNCachingFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public bool enableCustomVFErrorPageOverrides {
            get {
                return this.enableCustomVFErrorPageOverridesField;
            }
            set {
                this.enableCustomVFErrorPageOverridesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableCustomVFErrorPageOverridesSpecified {
            get {
                return this.enableCustomVFErrorPageOverridesFieldSpecified;
            }
            set {
                this.enableCustomVFErrorPageOverridesFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public bool enableDirectMessages {
            get {
                return this.enableDirectMessagesField;
            }
            set {
                this.enableDirectMessagesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableDirectMessagesSpecified {
            get {
                return this.enableDirectMessagesFieldSpecified;
            }
            set {
                this.enableDirectMessagesFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public bool enableExperienceBundleBasedSnaOverrideEnabled {
            get {
                return this.enableExperienceBundleBasedSnaOverrideEnabledField;
            }
            set {
                this.enableExperienceBundleBasedSnaOverrideEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableExperienceBundleBasedSnaOverrideEnabledSpecified {
            get {
                return this.enableExperienceBundleBasedSnaOverrideEnabledFieldSpecified;
            }
            set {
                this.enableExperienceBundleBasedSnaOverrideEnabledFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public bool enableGuestChatter {
            get {
                return this.enableGuestChatterField;
            }
            set {
                this.enableGuestChatterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableGuestChatterSpecified {
            get {
                return this.enableGuestChatterFieldSpecified;
            }
            set {
                this.enableGuestChatterFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public bool enableGuestFileAccess {
            get {
                return this.enableGuestFileAccessField;
            }
            set {
                this.enableGuestFileAccessField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableGuestFileAccessSpecified {
            get {
                return this.enableGuestFileAccessFieldSpecified;
            }
            set {
                this.enableGuestFileAccessFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public bool enableGuestMemberVisibility {
            get {
                return this.enableGuestMemberVisibilityField;
            }
            set {
                this.enableGuestMemberVisibilityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableGuestMemberVisibilitySpecified {
            get {
                return this.enableGuestMemberVisibilityFieldSpecified;
            }
            set {
                this.enableGuestMemberVisibilityFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public bool enableImageOptimizationCDN {
            get {
                return this.enableImageOptimizationCDNField;
            }
            set {
                this.enableImageOptimizationCDNField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableImageOptimizationCDNSpecified {
            get {
                return this.enableImageOptimizationCDNFieldSpecified;
            }
            set {
                this.enableImageOptimizationCDNFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public bool enableInvitation {
            get {
                return this.enableInvitationField;
            }
            set {
                this.enableInvitationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableInvitationSpecified {
            get {
                return this.enableInvitationFieldSpecified;
            }
            set {
                this.enableInvitationFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public bool enableKnowledgeable {
            get {
                return this.enableKnowledgeableField;
            }
            set {
                this.enableKnowledgeableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableKnowledgeableSpecified {
            get {
                return this.enableKnowledgeableFieldSpecified;
            }
            set {
                this.enableKnowledgeableFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public bool enableMemberVisibility {
            get {
                return this.enableMemberVisibilityField;
            }
            set {
                this.enableMemberVisibilityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableMemberVisibilitySpecified {
            get {
                return this.enableMemberVisibilityFieldSpecified;
            }
            set {
                this.enableMemberVisibilityFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public bool enableNicknameDisplay {
            get {
                return this.enableNicknameDisplayField;
            }
            set {
                this.enableNicknameDisplayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableNicknameDisplaySpecified {
            get {
                return this.enableNicknameDisplayFieldSpecified;
            }
            set {
                this.enableNicknameDisplayFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public bool enablePrivateMessages {
            get {
                return this.enablePrivateMessagesField;
            }
            set {
                this.enablePrivateMessagesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enablePrivateMessagesSpecified {
            get {
                return this.enablePrivateMessagesFieldSpecified;
            }
            set {
                this.enablePrivateMessagesFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public bool enableReputation {
            get {
                return this.enableReputationField;
            }
            set {
                this.enableReputationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableReputationSpecified {
            get {
                return this.enableReputationFieldSpecified;
            }
            set {
                this.enableReputationFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public bool enableShowAllNetworkSettings {
            get {
                return this.enableShowAllNetworkSettingsField;
            }
            set {
                this.enableShowAllNetworkSettingsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableShowAllNetworkSettingsSpecified {
            get {
                return this.enableShowAllNetworkSettingsFieldSpecified;
            }
            set {
                this.enableShowAllNetworkSettingsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public bool enableSiteAsContainer {
            get {
                return this.enableSiteAsContainerField;
            }
            set {
                this.enableSiteAsContainerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableSiteAsContainerSpecified {
            get {
                return this.enableSiteAsContainerFieldSpecified;
            }
            set {
                this.enableSiteAsContainerFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public bool enableTalkingAboutStats {
            get {
                return this.enableTalkingAboutStatsField;
            }
            set {
                this.enableTalkingAboutStatsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableTalkingAboutStatsSpecified {
            get {
                return this.enableTalkingAboutStatsFieldSpecified;
            }
            set {
                this.enableTalkingAboutStatsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public bool enableTopicAssignmentRules {
            get {
                return this.enableTopicAssignmentRulesField;
            }
            set {
                this.enableTopicAssignmentRulesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableTopicAssignmentRulesSpecified {
            get {
                return this.enableTopicAssignmentRulesFieldSpecified;
            }
            set {
                this.enableTopicAssignmentRulesFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public bool enableTopicSuggestions {
            get {
                return this.enableTopicSuggestionsField;
            }
            set {
                this.enableTopicSuggestionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableTopicSuggestionsSpecified {
            get {
                return this.enableTopicSuggestionsFieldSpecified;
            }
            set {
                this.enableTopicSuggestionsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public bool enableUpDownVote {
            get {
                return this.enableUpDownVoteField;
            }
            set {
                this.enableUpDownVoteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableUpDownVoteSpecified {
            get {
                return this.enableUpDownVoteFieldSpecified;
            }
            set {
                this.enableUpDownVoteFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public string feedChannel {
            get {
                return this.feedChannelField;
            }
            set {
                this.feedChannelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
        public string forgotPasswordTemplate {
            get {
                return this.forgotPasswordTemplateField;
            }
            set {
                this.forgotPasswordTemplateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
        public bool gatherCustomerSentimentData {
            get {
                return this.gatherCustomerSentimentDataField;
            }
            set {
                this.gatherCustomerSentimentDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool gatherCustomerSentimentDataSpecified {
            get {
                return this.gatherCustomerSentimentDataFieldSpecified;
            }
            set {
                this.gatherCustomerSentimentDataFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
        public string headlessForgotPasswordTemplate {
            get {
                return this.headlessForgotPasswordTemplateField;
            }
            set {
                this.headlessForgotPasswordTemplateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=39)]
        public string lockoutTemplate {
            get {
                return this.lockoutTemplateField;
            }
            set {
                this.lockoutTemplateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=40)]
        public string logoutUrl {
            get {
                return this.logoutUrlField;
            }
            set {
                this.logoutUrlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=41)]
        public int maxFileSizeKb {
            get {
                return this.maxFileSizeKbField;
            }
            set {
                this.maxFileSizeKbField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxFileSizeKbSpecified {
            get {
                return this.maxFileSizeKbFieldSpecified;
            }
            set {
                this.maxFileSizeKbFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=42)]
        public NavigationLinkSet navigationLinkSet {
            get {
                return this.navigationLinkSetField;
            }
            set {
                this.navigationLinkSetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=43)]
        public NetworkMemberGroup networkMemberGroups {
            get {
                return this.networkMemberGroupsField;
            }
            set {
                this.networkMemberGroupsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=44)]
        public NetworkPageOverride networkPageOverrides {
            get {
                return this.networkPageOverridesField;
            }
            set {
                this.networkPageOverridesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=45)]
        public string newSenderAddress {
            get {
                return this.newSenderAddressField;
            }
            set {
                this.newSenderAddressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=46)]
        public string picassoSite {
            get {
                return this.picassoSiteField;
            }
            set {
                this.picassoSiteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=47)]
        public RecommendationAudience recommendationAudience {
            get {
                return this.recommendationAudienceField;
            }
            set {
                this.recommendationAudienceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=48)]
        public RecommendationDefinition recommendationDefinition {
            get {
                return this.recommendationDefinitionField;
            }
            set {
                this.recommendationDefinitionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=49)]
        public ReputationLevelDefinitions reputationLevels {
            get {
                return this.reputationLevelsField;
            }
            set {
                this.reputationLevelsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=50)]
        public ReputationPointsRules reputationPointsRules {
            get {
                return this.reputationPointsRulesField;
            }
            set {
                this.reputationPointsRulesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=51)]
        public string selfRegMicroBatchSubErrorEmailTemplate {
            get {
                return this.selfRegMicroBatchSubErrorEmailTemplateField;
            }
            set {
                this.selfRegMicroBatchSubErrorEmailTemplateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=52)]
        public string selfRegProfile {
            get {
                return this.selfRegProfileField;
            }
            set {
                this.selfRegProfileField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=53)]
        public bool selfRegistration {
            get {
                return this.selfRegistrationField;
            }
            set {
                this.selfRegistrationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool selfRegistrationSpecified {
            get {
                return this.selfRegistrationFieldSpecified;
            }
            set {
                this.selfRegistrationFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=54)]
        public bool sendWelcomeEmail {
            get {
                return this.sendWelcomeEmailField;
            }
            set {
                this.sendWelcomeEmailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sendWelcomeEmailSpecified {
            get {
                return this.sendWelcomeEmailFieldSpecified;
            }
            set {
                this.sendWelcomeEmailFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=55)]
        public string site {
            get {
                return this.siteField;
            }
            set {
                this.siteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=56)]
        public SitesArchiveStatus siteArchiveStatus {
            get {
                return this.siteArchiveStatusField;
            }
            set {
                this.siteArchiveStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool siteArchiveStatusSpecified {
            get {
                return this.siteArchiveStatusFieldSpecified;
            }
            set {
                this.siteArchiveStatusFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=57)]
        public NetworkStatus status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=58)]
        public NetworkTabSet tabs {
            get {
                return this.tabsField;
            }
            set {
                this.tabsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=59)]
        public string urlPathPrefix {
            get {
                return this.urlPathPrefixField;
            }
            set {
                this.urlPathPrefixField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=60)]
        public string verificationTemplate {
            get {
                return this.verificationTemplateField;
            }
            set {
                this.verificationTemplateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=61)]
        public string welcomeTemplate {
            get {
                return this.welcomeTemplateField;
            }
            set {
                this.welcomeTemplateField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class CommunityRoles {
        
        private string customerUserRoleField;
        
        private string employeeUserRoleField;
        
        private string partnerUserRoleField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string customerUserRole {
            get {
                return this.customerUserRoleField;
            }
            set {
                this.customerUserRoleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string employeeUserRole {
            get {
                return this.employeeUserRoleField;
            }
            set {
                this.employeeUserRoleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string partnerUserRole {
            get {
                return this.partnerUserRoleField;
            }
            set {
                this.partnerUserRoleField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class NavigationLinkSet {
        
        private NavigationMenuItem[] navigationMenuItemField;
        
        private string dummyAttributeField;
        
        [System.Xml.Serialization.XmlElementAttribute("navigationMenuItem", Order=0)]
        public NavigationMenuItem[] navigationMenuItem {
            get {
                return this.navigationMenuItemField;
            }
            set {
                this.navigationMenuItemField = value;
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
    public partial class NavigationMenuItem {
        
        private string defaultListViewIdField;
        
        private string labelField;
        
        private NavigationMenuItemBranding menuItemBrandingField;
        
        private int positionField;
        
        private bool publiclyAvailableField;
        
        private bool publiclyAvailableFieldSpecified;
        
        private NavigationSubMenu subMenuField;
        
        private string targetField;
        
        private string targetPreferenceField;
        
        private string typeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string defaultListViewId {
            get {
                return this.defaultListViewIdField;
            }
            set {
                this.defaultListViewIdField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public NavigationMenuItemBranding menuItemBranding {
            get {
                return this.menuItemBrandingField;
            }
            set {
                this.menuItemBrandingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool publiclyAvailable {
            get {
                return this.publiclyAvailableField;
            }
            set {
                this.publiclyAvailableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool publiclyAvailableSpecified {
            get {
                return this.publiclyAvailableFieldSpecified;
            }
            set {
                this.publiclyAvailableFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public NavigationSubMenu subMenu {
            get {
                return this.subMenuField;
            }
            set {
                this.subMenuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string target {
            get {
                return this.targetField;
            }
            set {
                this.targetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string targetPreference {
            get {
                return this.targetPreferenceField;
            }
            set {
                this.targetPreferenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string type {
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
    public partial class NavigationMenuItemBranding {
        
        private string tileImageField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string tileImage {
            get {
                return this.tileImageField;
            }
            set {
                this.tileImageField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class NavigationSubMenu {
        
        private NavigationMenuItem[] navigationMenuItemField;
        
        private string dummyAttributeField;
        
        [System.Xml.Serialization.XmlElementAttribute("navigationMenuItem", Order=0)]
        public NavigationMenuItem[] navigationMenuItem {
            get {
                return this.navigationMenuItemField;
            }
            set {
                this.navigationMenuItemField = value;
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
    public partial class NetworkMemberGroup {
        
        private string[] permissionSetField;
        
        private string[] profileField;
        
        [System.Xml.Serialization.XmlElementAttribute("permissionSet", Order=0)]
        public string[] permissionSet {
            get {
                return this.permissionSetField;
            }
            set {
                this.permissionSetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("profile", Order=1)]
        public string[] profile {
            get {
                return this.profileField;
            }
            set {
                this.profileField = value;
            }
        }
    }
}
