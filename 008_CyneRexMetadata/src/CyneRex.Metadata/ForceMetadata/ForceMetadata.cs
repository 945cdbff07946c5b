namespace CyneRex.Metadata.ForceMetadata {
  using System.Xml.Serialization;
  
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
  public partial class ServiceCloudVoiceSettings : Metadata {
    
    private bool enableAmazonQueueManagementField;
    
    private bool enableAmazonQueueManagementFieldSpecified;
    
    private bool enableDefaultChannelForSCVField;
    
    private bool enableDefaultChannelForSCVFieldSpecified;
    
    private bool enableEndUserForSCVField;
    
    private bool enableEndUserForSCVFieldSpecified;
    
    private bool enableOmniCapacityForSCVField;
    
    private bool enableOmniCapacityForSCVFieldSpecified;
    
    private bool enablePTQueueManagementField;
    
    private bool enablePTQueueManagementFieldSpecified;
    
    private bool enableSCVBYOTField;
    
    private bool enableSCVBYOTFieldSpecified;
    
    private bool enableSCVExternalTelephonyField;
    
    private bool enableSCVExternalTelephonyFieldSpecified;
    
    private bool enableServiceCloudVoiceField;
    
    private bool enableServiceCloudVoiceFieldSpecified;
    
    private bool enableVoiceInGovCloudOptInField;
    
    private bool enableVoiceInGovCloudOptInFieldSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public bool enableAmazonQueueManagement {
      get {
        return this.enableAmazonQueueManagementField;
      }
      set {
        this.enableAmazonQueueManagementField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableAmazonQueueManagementSpecified {
      get {
        return this.enableAmazonQueueManagementFieldSpecified;
      }
      set {
        this.enableAmazonQueueManagementFieldSpecified = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public bool enableDefaultChannelForSCV {
      get {
        return this.enableDefaultChannelForSCVField;
      }
      set {
        this.enableDefaultChannelForSCVField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableDefaultChannelForSCVSpecified {
      get {
        return this.enableDefaultChannelForSCVFieldSpecified;
      }
      set {
        this.enableDefaultChannelForSCVFieldSpecified = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public bool enableEndUserForSCV {
      get {
        return this.enableEndUserForSCVField;
      }
      set {
        this.enableEndUserForSCVField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableEndUserForSCVSpecified {
      get {
        return this.enableEndUserForSCVFieldSpecified;
      }
      set {
        this.enableEndUserForSCVFieldSpecified = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public bool enableOmniCapacityForSCV {
      get {
        return this.enableOmniCapacityForSCVField;
      }
      set {
        this.enableOmniCapacityForSCVField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableOmniCapacityForSCVSpecified {
      get {
        return this.enableOmniCapacityForSCVFieldSpecified;
      }
      set {
        this.enableOmniCapacityForSCVFieldSpecified = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public bool enablePTQueueManagement {
      get {
        return this.enablePTQueueManagementField;
      }
      set {
        this.enablePTQueueManagementField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enablePTQueueManagementSpecified {
      get {
        return this.enablePTQueueManagementFieldSpecified;
      }
      set {
        this.enablePTQueueManagementFieldSpecified = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public bool enableSCVBYOT {
      get {
        return this.enableSCVBYOTField;
      }
      set {
        this.enableSCVBYOTField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableSCVBYOTSpecified {
      get {
        return this.enableSCVBYOTFieldSpecified;
      }
      set {
        this.enableSCVBYOTFieldSpecified = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public bool enableSCVExternalTelephony {
      get {
        return this.enableSCVExternalTelephonyField;
      }
      set {
        this.enableSCVExternalTelephonyField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableSCVExternalTelephonySpecified {
      get {
        return this.enableSCVExternalTelephonyFieldSpecified;
      }
      set {
        this.enableSCVExternalTelephonyFieldSpecified = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public bool enableServiceCloudVoice {
      get {
        return this.enableServiceCloudVoiceField;
      }
      set {
        this.enableServiceCloudVoiceField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableServiceCloudVoiceSpecified {
      get {
        return this.enableServiceCloudVoiceFieldSpecified;
      }
      set {
        this.enableServiceCloudVoiceFieldSpecified = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=8)]
    public bool enableVoiceInGovCloudOptIn {
      get {
        return this.enableVoiceInGovCloudOptInField;
      }
      set {
        this.enableVoiceInGovCloudOptInField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableVoiceInGovCloudOptInSpecified {
      get {
        return this.enableVoiceInGovCloudOptInFieldSpecified;
      }
      set {
        this.enableVoiceInGovCloudOptInFieldSpecified = value;
      }
    }
  }
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
  public partial class ServiceChannel : Metadata {
    
    private bool doesMinimizeWidgetOnAcceptField;
    
    private bool doesMinimizeWidgetOnAcceptFieldSpecified;
    
    private bool hasAutoAcceptEnabledField;
    
    private bool hasAutoAcceptEnabledFieldSpecified;
    
    private string interactionComponentField;
    
    private string labelField;
    
    private string relatedEntityTypeField;
    
    private string secondaryRoutingPriorityFieldField;
    
    private ServiceChannelFieldPriority[] serviceChannelFieldPrioritiesField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public bool doesMinimizeWidgetOnAccept {
      get {
        return this.doesMinimizeWidgetOnAcceptField;
      }
      set {
        this.doesMinimizeWidgetOnAcceptField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool doesMinimizeWidgetOnAcceptSpecified {
      get {
        return this.doesMinimizeWidgetOnAcceptFieldSpecified;
      }
      set {
        this.doesMinimizeWidgetOnAcceptFieldSpecified = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public bool hasAutoAcceptEnabled {
      get {
        return this.hasAutoAcceptEnabledField;
      }
      set {
        this.hasAutoAcceptEnabledField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool hasAutoAcceptEnabledSpecified {
      get {
        return this.hasAutoAcceptEnabledFieldSpecified;
      }
      set {
        this.hasAutoAcceptEnabledFieldSpecified = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public string interactionComponent {
      get {
        return this.interactionComponentField;
      }
      set {
        this.interactionComponentField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public string label {
      get {
        return this.labelField;
      }
      set {
        this.labelField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public string relatedEntityType {
      get {
        return this.relatedEntityTypeField;
      }
      set {
        this.relatedEntityTypeField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public string secondaryRoutingPriorityField {
      get {
        return this.secondaryRoutingPriorityFieldField;
      }
      set {
        this.secondaryRoutingPriorityFieldField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("serviceChannelFieldPriorities", Order=6)]
    public ServiceChannelFieldPriority[] serviceChannelFieldPriorities {
      get {
        return this.serviceChannelFieldPrioritiesField;
      }
      set {
        this.serviceChannelFieldPrioritiesField = value;
      }
    }
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
  public partial class ServiceChannelFieldPriority {
    
    private int priorityField;
    
    private string valueField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public int priority {
      get {
        return this.priorityField;
      }
      set {
        this.priorityField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public string value {
      get {
        return this.valueField;
      }
      set {
        this.valueField = value;
      }
    }
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
  public partial class ServiceAISetupField : Metadata {
    
    private string entityField;
    
    private string fieldField;
    
    private ServiceAISetupFieldType fieldMappingTypeField;
    
    private int fieldPositionField;
    
    private string nameField;
    
    private string setupDefinitionField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string entity {
      get {
        return this.entityField;
      }
      set {
        this.entityField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public string field {
      get {
        return this.fieldField;
      }
      set {
        this.fieldField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public ServiceAISetupFieldType fieldMappingType {
      get {
        return this.fieldMappingTypeField;
      }
      set {
        this.fieldMappingTypeField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public int fieldPosition {
      get {
        return this.fieldPositionField;
      }
      set {
        this.fieldPositionField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public string name {
      get {
        return this.nameField;
      }
      set {
        this.nameField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public string setupDefinition {
      get {
        return this.setupDefinitionField;
      }
      set {
        this.setupDefinitionField = value;
      }
    }
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
  public partial class ServiceAISetupDefinition : Metadata {
    
    private ApplicationSourceType appSourceTypeField;
    
    private string nameField;
    
    private ServiceAISetupDefStatus setupStatusField;
    
    private string supportedLanguagesField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public ApplicationSourceType appSourceType {
      get {
        return this.appSourceTypeField;
      }
      set {
        this.appSourceTypeField = value;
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
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public ServiceAISetupDefStatus setupStatus {
      get {
        return this.setupStatusField;
      }
      set {
        this.setupStatusField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public string supportedLanguages {
      get {
        return this.supportedLanguagesField;
      }
      set {
        this.supportedLanguagesField = value;
      }
    }
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
  public partial class SecuritySettings : Metadata {
    
    private bool canUsersGrantLoginAccessField;
    
    private bool canUsersGrantLoginAccessFieldSpecified;
    
    private bool enableAdminLoginAsAnyUserField;
    
    private bool enableAdminLoginAsAnyUserFieldSpecified;
    
    private bool enableAuditFieldsInactiveOwnerField;
    
    private bool enableAuditFieldsInactiveOwnerFieldSpecified;
    
    private bool enableAuraSecureEvalPrefField;
    
    private bool enableAuraSecureEvalPrefFieldSpecified;
    
    private bool enableCoepHeaderField;
    
    private bool enableCoepHeaderFieldSpecified;
    
    private bool enableCoopHeaderField;
    
    private bool enableCoopHeaderFieldSpecified;
    
    private bool enableRequireHttpsConnectionField;
    
    private bool enableRequireHttpsConnectionFieldSpecified;
    
    private NetworkAccess networkAccessField;
    
    private PasswordPolicies passwordPoliciesField;
    
    private bool redirectBlockModeEnabledField;
    
    private bool redirectBlockModeEnabledFieldSpecified;
    
    private SessionSettings sessionSettingsField;
    
    private SingleSignOnSettings singleSignOnSettingsField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public bool canUsersGrantLoginAccess {
      get {
        return this.canUsersGrantLoginAccessField;
      }
      set {
        this.canUsersGrantLoginAccessField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool canUsersGrantLoginAccessSpecified {
      get {
        return this.canUsersGrantLoginAccessFieldSpecified;
      }
      set {
        this.canUsersGrantLoginAccessFieldSpecified = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public bool enableAdminLoginAsAnyUser {
      get {
        return this.enableAdminLoginAsAnyUserField;
      }
      set {
        this.enableAdminLoginAsAnyUserField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableAdminLoginAsAnyUserSpecified {
      get {
        return this.enableAdminLoginAsAnyUserFieldSpecified;
      }
      set {
        this.enableAdminLoginAsAnyUserFieldSpecified = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public bool enableAuditFieldsInactiveOwner {
      get {
        return this.enableAuditFieldsInactiveOwnerField;
      }
      set {
        this.enableAuditFieldsInactiveOwnerField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableAuditFieldsInactiveOwnerSpecified {
      get {
        return this.enableAuditFieldsInactiveOwnerFieldSpecified;
      }
      set {
        this.enableAuditFieldsInactiveOwnerFieldSpecified = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public bool enableAuraSecureEvalPref {
      get {
        return this.enableAuraSecureEvalPrefField;
      }
      set {
        this.enableAuraSecureEvalPrefField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableAuraSecureEvalPrefSpecified {
      get {
        return this.enableAuraSecureEvalPrefFieldSpecified;
      }
      set {
        this.enableAuraSecureEvalPrefFieldSpecified = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public bool enableCoepHeader {
      get {
        return this.enableCoepHeaderField;
      }
      set {
        this.enableCoepHeaderField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableCoepHeaderSpecified {
      get {
        return this.enableCoepHeaderFieldSpecified;
      }
      set {
        this.enableCoepHeaderFieldSpecified = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public bool enableCoopHeader {
      get {
        return this.enableCoopHeaderField;
      }
      set {
        this.enableCoopHeaderField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableCoopHeaderSpecified {
      get {
        return this.enableCoopHeaderFieldSpecified;
      }
      set {
        this.enableCoopHeaderFieldSpecified = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public bool enableRequireHttpsConnection {
      get {
        return this.enableRequireHttpsConnectionField;
      }
      set {
        this.enableRequireHttpsConnectionField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableRequireHttpsConnectionSpecified {
      get {
        return this.enableRequireHttpsConnectionFieldSpecified;
      }
      set {
        this.enableRequireHttpsConnectionFieldSpecified = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public NetworkAccess networkAccess {
      get {
        return this.networkAccessField;
      }
      set {
        this.networkAccessField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=8)]
    public PasswordPolicies passwordPolicies {
      get {
        return this.passwordPoliciesField;
      }
      set {
        this.passwordPoliciesField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=9)]
    public bool redirectBlockModeEnabled {
      get {
        return this.redirectBlockModeEnabledField;
      }
      set {
        this.redirectBlockModeEnabledField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool redirectBlockModeEnabledSpecified {
      get {
        return this.redirectBlockModeEnabledFieldSpecified;
      }
      set {
        this.redirectBlockModeEnabledFieldSpecified = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=10)]
    public SessionSettings sessionSettings {
      get {
        return this.sessionSettingsField;
      }
      set {
        this.sessionSettingsField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=11)]
    public SingleSignOnSettings singleSignOnSettings {
      get {
        return this.singleSignOnSettingsField;
      }
      set {
        this.singleSignOnSettingsField = value;
      }
    }
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
  public partial class NetworkAccess {
    
    private IpRange[] ipRangesField;
    
    private string dummyAttributeField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ipRanges", Order=0)]
    public IpRange[] ipRanges {
      get {
        return this.ipRangesField;
      }
      set {
        this.ipRangesField = value;
      }
    }
    
    /// <remarks/>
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
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
  public partial class IpRange {
    
    private string descriptionField;
    
    private string endField;
    
    private string startField;
    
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
    public string end {
      get {
        return this.endField;
      }
      set {
        this.endField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public string start {
      get {
        return this.startField;
      }
      set {
        this.startField = value;
      }
    }
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
  public partial class PasswordPolicies {
    
    private string apiOnlyUserHomePageURLField;
    
    private Complexity complexityField;
    
    private bool complexityFieldSpecified;
    
    private Expiration expirationField;
    
    private bool expirationFieldSpecified;
    
    private string historyRestrictionField;
    
    private LockoutInterval lockoutIntervalField;
    
    private bool lockoutIntervalFieldSpecified;
    
    private MaxLoginAttempts maxLoginAttemptsField;
    
    private bool maxLoginAttemptsFieldSpecified;
    
    private string minimumPasswordLengthField;
    
    private bool minimumPasswordLifetimeField;
    
    private bool minimumPasswordLifetimeFieldSpecified;
    
    private bool obscureSecretAnswerField;
    
    private bool obscureSecretAnswerFieldSpecified;
    
    private string passwordAssistanceMessageField;
    
    private string passwordAssistanceURLField;
    
    private QuestionRestriction questionRestrictionField;
    
    private bool questionRestrictionFieldSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string apiOnlyUserHomePageURL {
      get {
        return this.apiOnlyUserHomePageURLField;
      }
      set {
        this.apiOnlyUserHomePageURLField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public Complexity complexity {
      get {
        return this.complexityField;
      }
      set {
        this.complexityField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool complexitySpecified {
      get {
        return this.complexityFieldSpecified;
      }
      set {
        this.complexityFieldSpecified = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public Expiration expiration {
      get {
        return this.expirationField;
      }
      set {
        this.expirationField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool expirationSpecified {
      get {
        return this.expirationFieldSpecified;
      }
      set {
        this.expirationFieldSpecified = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public string historyRestriction {
      get {
        return this.historyRestrictionField;
      }
      set {
        this.historyRestrictionField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public LockoutInterval lockoutInterval {
      get {
        return this.lockoutIntervalField;
      }
      set {
        this.lockoutIntervalField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool lockoutIntervalSpecified {
      get {
        return this.lockoutIntervalFieldSpecified;
      }
      set {
        this.lockoutIntervalFieldSpecified = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public MaxLoginAttempts maxLoginAttempts {
      get {
        return this.maxLoginAttemptsField;
      }
      set {
        this.maxLoginAttemptsField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool maxLoginAttemptsSpecified {
      get {
        return this.maxLoginAttemptsFieldSpecified;
      }
      set {
        this.maxLoginAttemptsFieldSpecified = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public string minimumPasswordLength {
      get {
        return this.minimumPasswordLengthField;
      }
      set {
        this.minimumPasswordLengthField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public bool minimumPasswordLifetime {
      get {
        return this.minimumPasswordLifetimeField;
      }
      set {
        this.minimumPasswordLifetimeField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool minimumPasswordLifetimeSpecified {
      get {
        return this.minimumPasswordLifetimeFieldSpecified;
      }
      set {
        this.minimumPasswordLifetimeFieldSpecified = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=8)]
    public bool obscureSecretAnswer {
      get {
        return this.obscureSecretAnswerField;
      }
      set {
        this.obscureSecretAnswerField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool obscureSecretAnswerSpecified {
      get {
        return this.obscureSecretAnswerFieldSpecified;
      }
      set {
        this.obscureSecretAnswerFieldSpecified = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=9)]
    public string passwordAssistanceMessage {
      get {
        return this.passwordAssistanceMessageField;
      }
      set {
        this.passwordAssistanceMessageField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=10)]
    public string passwordAssistanceURL {
      get {
        return this.passwordAssistanceURLField;
      }
      set {
        this.passwordAssistanceURLField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=11)]
    public QuestionRestriction questionRestriction {
      get {
        return this.questionRestrictionField;
      }
      set {
        this.questionRestrictionField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool questionRestrictionSpecified {
      get {
        return this.questionRestrictionFieldSpecified;
      }
      set {
        this.questionRestrictionFieldSpecified = value;
      }
    }
  }
}
