namespace CyneRex.Metadata.ForceMetadata {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class NetworkPageOverride {
        private NetworkPageOverrideSetting changePasswordPageOverrideSettingField;
        private bool changePasswordPageOverrideSettingFieldSpecified;
        private NetworkPageOverrideSetting forgotPasswordPageOverrideSettingField;
        private bool forgotPasswordPageOverrideSettingFieldSpecified;
        private NetworkPageOverrideSetting homePageOverrideSettingField;
        private bool homePageOverrideSettingFieldSpecified;
        private NetworkPageOverrideSetting loginPageOverrideSettingField;
        private bool loginPageOverrideSettingFieldSpecified;
        private NetworkPageOverrideSetting selfRegProfilePageOverrideSettingField;
        private bool selfRegProfilePageOverrideSettingFieldSpecified;
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public NetworkPageOverrideSetting changePasswordPageOverrideSetting {
            get {
                return this.changePasswordPageOverrideSettingField;
            }
            set {
                this.changePasswordPageOverrideSettingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool changePasswordPageOverrideSettingSpecified {
            get {
                return this.changePasswordPageOverrideSettingFieldSpecified;
            }
            set {
                this.changePasswordPageOverrideSettingFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public NetworkPageOverrideSetting forgotPasswordPageOverrideSetting {
            get {
                return this.forgotPasswordPageOverrideSettingField;
            }
            set {
                this.forgotPasswordPageOverrideSettingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool forgotPasswordPageOverrideSettingSpecified {
            get {
                return this.forgotPasswordPageOverrideSettingFieldSpecified;
            }
            set {
                this.forgotPasswordPageOverrideSettingFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public NetworkPageOverrideSetting homePageOverrideSetting {
            get {
                return this.homePageOverrideSettingField;
            }
            set {
                this.homePageOverrideSettingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool homePageOverrideSettingSpecified {
            get {
                return this.homePageOverrideSettingFieldSpecified;
            }
            set {
                this.homePageOverrideSettingFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public NetworkPageOverrideSetting loginPageOverrideSetting {
            get {
                return this.loginPageOverrideSettingField;
            }
            set {
                this.loginPageOverrideSettingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool loginPageOverrideSettingSpecified {
            get {
                return this.loginPageOverrideSettingFieldSpecified;
            }
            set {
                this.loginPageOverrideSettingFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public NetworkPageOverrideSetting selfRegProfilePageOverrideSetting {
            get {
                return this.selfRegProfilePageOverrideSettingField;
            }
            set {
                this.selfRegProfilePageOverrideSettingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool selfRegProfilePageOverrideSettingSpecified {
            get {
                return this.selfRegProfilePageOverrideSettingFieldSpecified;
            }
            set {
                this.selfRegProfilePageOverrideSettingFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class RecommendationAudience {
        private RecommendationAudienceDetail[] recommendationAudienceDetailsField;
        private string dummyAttributeField;
        [System.Xml.Serialization.XmlElementAttribute("recommendationAudienceDetails", Order=0)]
        public RecommendationAudienceDetail[] recommendationAudienceDetails {
            get {
                return this.recommendationAudienceDetailsField;
            }
            set {
                this.recommendationAudienceDetailsField = value;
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
    public class RecommendationAudienceDetail {
        private AudienceCriteriaType audienceCriteriaTypeField;
        private bool audienceCriteriaTypeFieldSpecified;
        private string audienceCriteriaValueField;
        private string setupNameField;
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AudienceCriteriaType audienceCriteriaType {
            get {
                return this.audienceCriteriaTypeField;
            }
            set {
                this.audienceCriteriaTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool audienceCriteriaTypeSpecified {
            get {
                return this.audienceCriteriaTypeFieldSpecified;
            }
            set {
                this.audienceCriteriaTypeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string audienceCriteriaValue {
            get {
                return this.audienceCriteriaValueField;
            }
            set {
                this.audienceCriteriaValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string setupName {
            get {
                return this.setupNameField;
            }
            set {
                this.setupNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class RecommendationDefinition {
        private RecommendationDefinitionDetail[] recommendationDefinitionDetailsField;
        private string dummyAttributeField;
        [System.Xml.Serialization.XmlElementAttribute("recommendationDefinitionDetails", Order=0)]
        public RecommendationDefinitionDetail[] recommendationDefinitionDetails {
            get {
                return this.recommendationDefinitionDetailsField;
            }
            set {
                this.recommendationDefinitionDetailsField = value;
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
    public class RecommendationDefinitionDetail {
        private string actionUrlField;
        private string descriptionField;
        private string linkTextField;
        private ScheduledRecommendation scheduledRecommendationsField;
        private string setupNameField;
        private string titleField;
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string actionUrl {
            get {
                return this.actionUrlField;
            }
            set {
                this.actionUrlField = value;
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
        public string linkText {
            get {
                return this.linkTextField;
            }
            set {
                this.linkTextField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ScheduledRecommendation scheduledRecommendations {
            get {
                return this.scheduledRecommendationsField;
            }
            set {
                this.scheduledRecommendationsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string setupName {
            get {
                return this.setupNameField;
            }
            set {
                this.setupNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class ScheduledRecommendation {
        private ScheduledRecommendationDetail[] scheduledRecommendationDetailsField;
        private string dummyAttributeField;
        [System.Xml.Serialization.XmlElementAttribute("scheduledRecommendationDetails", Order=0)]
        public ScheduledRecommendationDetail[] scheduledRecommendationDetails {
            get {
                return this.scheduledRecommendationDetailsField;
            }
            set {
                this.scheduledRecommendationDetailsField = value;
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
    public class ScheduledRecommendationDetail {
        private RecommendationChannel channelField;
        private bool channelFieldSpecified;
        private bool enabledField;
        private bool enabledFieldSpecified;
        private int rankField;
        private bool rankFieldSpecified;
        private string recommendationAudienceField;
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RecommendationChannel channel {
            get {
                return this.channelField;
            }
            set {
                this.channelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool channelSpecified {
            get {
                return this.channelFieldSpecified;
            }
            set {
                this.channelFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool enabled {
            get {
                return this.enabledField;
            }
            set {
                this.enabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enabledSpecified {
            get {
                return this.enabledFieldSpecified;
            }
            set {
                this.enabledFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int rank {
            get {
                return this.rankField;
            }
            set {
                this.rankField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rankSpecified {
            get {
                return this.rankFieldSpecified;
            }
            set {
                this.rankFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string recommendationAudience {
            get {
                return this.recommendationAudienceField;
            }
            set {
                this.recommendationAudienceField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class ReputationLevelDefinitions {
        private ReputationLevel[] levelField;
        private string dummyAttributeField;
        [System.Xml.Serialization.XmlElementAttribute("level", Order=0)]
        public ReputationLevel[] level {
            get {
                return this.levelField;
            }
            set {
                this.levelField = value;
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
    public class ReputationLevel {
        private ReputationBranding brandingField;
        private string labelField;
        private double lowerThresholdField;
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ReputationBranding branding {
            get {
                return this.brandingField;
            }
            set {
                this.brandingField = value;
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
        public double lowerThreshold {
            get {
                return this.lowerThresholdField;
            }
            set {
                this.lowerThresholdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class ReputationBranding {
        private string smallImageField;
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string smallImage {
            get {
                return this.smallImageField;
            }
            set {
                this.smallImageField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class ReputationPointsRules {
        private ReputationPointsRule[] pointsRuleField;
        private string dummyAttributeField;
        [System.Xml.Serialization.XmlElementAttribute("pointsRule", Order=0)]
        public ReputationPointsRule[] pointsRule {
            get {
                return this.pointsRuleField;
            }
            set {
                this.pointsRuleField = value;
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
    public class ReputationPointsRule {
        private string eventTypeField;
        private int pointsField;
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string eventType {
            get {
                return this.eventTypeField;
            }
            set {
                this.eventTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int points {
            get {
                return this.pointsField;
            }
            set {
                this.pointsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class NetworkTabSet {
        private string[] customTabField;
        private string defaultTabField;
        private string[] standardTabField;
        [System.Xml.Serialization.XmlElementAttribute("customTab", Order=0)]
        public string[] customTab {
            get {
                return this.customTabField;
            }
            set {
                this.customTabField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string defaultTab {
            get {
                return this.defaultTabField;
            }
            set {
                this.defaultTabField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("standardTab", Order=2)]
        public string[] standardTab {
            get {
                return this.standardTabField;
            }
            set {
                this.standardTabField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class NavigationMenu : Metadata {
        private string containerField;
        private string containerTypeField;
        private string labelField;
        private NavigationMenuItem[] navigationMenuItemField;
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string container {
            get {
                return this.containerField;
            }
            set {
                this.containerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string containerType {
            get {
                return this.containerTypeField;
            }
            set {
                this.containerTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("navigationMenuItem", Order=3)]
        public NavigationMenuItem[] navigationMenuItem {
            get {
                return this.navigationMenuItemField;
            }
            set {
                this.navigationMenuItemField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class NamedCredential : Metadata {
        private bool allowMergeFieldsInBodyField;
        private bool allowMergeFieldsInBodyFieldSpecified;
        private bool allowMergeFieldsInHeaderField;
        private bool allowMergeFieldsInHeaderFieldSpecified;
        private string authProviderField;
        private string authTokenEndpointUrlField;
        private string awsAccessKeyField;
        private string awsAccessSecretField;
        private string awsRegionField;
        private string awsServiceField;
        private string certificateField;
        private string endpointField;
        private bool generateAuthorizationHeaderField;
        private bool generateAuthorizationHeaderFieldSpecified;
        private string jwtAudienceField;
        private string jwtFormulaSubjectField;
        private string jwtIssuerField;
        private string jwtSigningCertificateField;
        private string jwtTextSubjectField;
        private int jwtValidityPeriodSecondsField;
        private bool jwtValidityPeriodSecondsFieldSpecified;
        private string labelField;
        private NamedCredentialParameter[] namedCredentialParametersField;
        private NamedCredentialType namedCredentialTypeField;
        private bool namedCredentialTypeFieldSpecified;
        private string oauthRefreshTokenField;
        private string oauthScopeField;
        private string oauthTokenField;
        private string outboundNetworkConnectionField;
        private string passwordField;
        private ExternalPrincipalType principalTypeField;
        private bool principalTypeFieldSpecified;
        private AuthenticationProtocol protocolField;
        private bool protocolFieldSpecified;
        private string usernameField;
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool allowMergeFieldsInBody {
            get {
                return this.allowMergeFieldsInBodyField;
            }
            set {
                this.allowMergeFieldsInBodyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool allowMergeFieldsInBodySpecified {
            get {
                return this.allowMergeFieldsInBodyFieldSpecified;
            }
            set {
                this.allowMergeFieldsInBodyFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool allowMergeFieldsInHeader {
            get {
                return this.allowMergeFieldsInHeaderField;
            }
            set {
                this.allowMergeFieldsInHeaderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool allowMergeFieldsInHeaderSpecified {
            get {
                return this.allowMergeFieldsInHeaderFieldSpecified;
            }
            set {
                this.allowMergeFieldsInHeaderFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string authProvider {
            get {
                return this.authProviderField;
            }
            set {
                this.authProviderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string authTokenEndpointUrl {
            get {
                return this.authTokenEndpointUrlField;
            }
            set {
                this.authTokenEndpointUrlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string awsAccessKey {
            get {
                return this.awsAccessKeyField;
            }
            set {
                this.awsAccessKeyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string awsAccessSecret {
            get {
                return this.awsAccessSecretField;
            }
            set {
                this.awsAccessSecretField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string awsRegion {
            get {
                return this.awsRegionField;
            }
            set {
                this.awsRegionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string awsService {
            get {
                return this.awsServiceField;
            }
            set {
                this.awsServiceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string certificate {
            get {
                return this.certificateField;
            }
            set {
                this.certificateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string endpoint {
            get {
                return this.endpointField;
            }
            set {
                this.endpointField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public bool generateAuthorizationHeader {
            get {
                return this.generateAuthorizationHeaderField;
            }
            set {
                this.generateAuthorizationHeaderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool generateAuthorizationHeaderSpecified {
            get {
                return this.generateAuthorizationHeaderFieldSpecified;
            }
            set {
                this.generateAuthorizationHeaderFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string jwtAudience {
            get {
                return this.jwtAudienceField;
            }
            set {
                this.jwtAudienceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string jwtFormulaSubject {
            get {
                return this.jwtFormulaSubjectField;
            }
            set {
                this.jwtFormulaSubjectField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string jwtIssuer {
            get {
                return this.jwtIssuerField;
            }
            set {
                this.jwtIssuerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string jwtSigningCertificate {
            get {
                return this.jwtSigningCertificateField;
            }
            set {
                this.jwtSigningCertificateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string jwtTextSubject {
            get {
                return this.jwtTextSubjectField;
            }
            set {
                this.jwtTextSubjectField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public int jwtValidityPeriodSeconds {
            get {
                return this.jwtValidityPeriodSecondsField;
            }
            set {
                this.jwtValidityPeriodSecondsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool jwtValidityPeriodSecondsSpecified {
            get {
                return this.jwtValidityPeriodSecondsFieldSpecified;
            }
            set {
                this.jwtValidityPeriodSecondsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("namedCredentialParameters", Order=18)]
        public NamedCredentialParameter[] namedCredentialParameters {
            get {
                return this.namedCredentialParametersField;
            }
            set {
                this.namedCredentialParametersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public NamedCredentialType namedCredentialType {
            get {
                return this.namedCredentialTypeField;
            }
            set {
                this.namedCredentialTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool namedCredentialTypeSpecified {
            get {
                return this.namedCredentialTypeFieldSpecified;
            }
            set {
                this.namedCredentialTypeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public string oauthRefreshToken {
            get {
                return this.oauthRefreshTokenField;
            }
            set {
                this.oauthRefreshTokenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public string oauthScope {
            get {
                return this.oauthScopeField;
            }
            set {
                this.oauthScopeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public string oauthToken {
            get {
                return this.oauthTokenField;
            }
            set {
                this.oauthTokenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public string outboundNetworkConnection {
            get {
                return this.outboundNetworkConnectionField;
            }
            set {
                this.outboundNetworkConnectionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public string password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public ExternalPrincipalType principalType {
            get {
                return this.principalTypeField;
            }
            set {
                this.principalTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool principalTypeSpecified {
            get {
                return this.principalTypeFieldSpecified;
            }
            set {
                this.principalTypeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public AuthenticationProtocol protocol {
            get {
                return this.protocolField;
            }
            set {
                this.protocolField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool protocolSpecified {
            get {
                return this.protocolFieldSpecified;
            }
            set {
                this.protocolFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public string username {
            get {
                return this.usernameField;
            }
            set {
                this.usernameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class NamedCredentialParameter {
        private string certificateField;
        private string descriptionField;
        private string externalCredentialField;
        private string outboundNetworkConnectionField;
        private string parameterNameField;
        private NamedCredentialParamType parameterTypeField;
        private string parameterValueField;
        private int sequenceNumberField;
        private bool sequenceNumberFieldSpecified;
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string certificate {
            get {
                return this.certificateField;
            }
            set {
                this.certificateField = value;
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
        public string externalCredential {
            get {
                return this.externalCredentialField;
            }
            set {
                this.externalCredentialField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string outboundNetworkConnection {
            get {
                return this.outboundNetworkConnectionField;
            }
            set {
                this.outboundNetworkConnectionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string parameterName {
            get {
                return this.parameterNameField;
            }
            set {
                this.parameterNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public NamedCredentialParamType parameterType {
            get {
                return this.parameterTypeField;
            }
            set {
                this.parameterTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string parameterValue {
            get {
                return this.parameterValueField;
            }
            set {
                this.parameterValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public int sequenceNumber {
            get {
                return this.sequenceNumberField;
            }
            set {
                this.sequenceNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sequenceNumberSpecified {
            get {
                return this.sequenceNumberFieldSpecified;
            }
            set {
                this.sequenceNumberFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class NameSettings : Metadata {
        private bool enableInformalNameField;
        private bool enableInformalNameFieldSpecified;
        private bool enableMiddleNameField;
        private bool enableMiddleNameFieldSpecified;
        private bool enableNameSuffixField;
        private bool enableNameSuffixFieldSpecified;
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool enableInformalName {
            get {
                return this.enableInformalNameField;
            }
            set {
                this.enableInformalNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableInformalNameSpecified {
            get {
                return this.enableInformalNameFieldSpecified;
            }
            set {
                this.enableInformalNameFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool enableMiddleName {
            get {
                return this.enableMiddleNameField;
            }
            set {
                this.enableMiddleNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableMiddleNameSpecified {
            get {
                return this.enableMiddleNameFieldSpecified;
            }
            set {
                this.enableMiddleNameFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool enableNameSuffix {
            get {
                return this.enableNameSuffixField;
            }
            set {
                this.enableNameSuffixField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableNameSuffixSpecified {
            get {
                return this.enableNameSuffixFieldSpecified;
            }
            set {
                this.enableNameSuffixFieldSpecified = value;
            }
        }
    }
}
