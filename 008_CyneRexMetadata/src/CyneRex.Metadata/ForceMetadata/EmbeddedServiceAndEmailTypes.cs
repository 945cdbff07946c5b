namespace CyneRex.Metadata.ForceMetadata {
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
  public partial class EmbeddedServiceLayoutRule
  {
    private string appointmentStatusField;

    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string appointmentStatus
    {
      get
      {
        return this.appointmentStatusField;
      }
      set
      {
        this.appointmentStatusField = value;
      }
    }
  }
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
  public partial class EmbeddedServiceBranding : Metadata
  {

    private string contrastInvertedColorField;

    private string contrastPrimaryColorField;

    private string embeddedServiceConfigField;

    private string fontField;

    private int heightField;

    private bool heightFieldSpecified;

    private string masterLabelField;

    private string navBarColorField;

    private string navBarTextColorField;

    private string primaryColorField;

    private string secondaryColorField;

    private string secondaryNavBarColorField;

    private int widthField;

    private bool widthFieldSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string contrastInvertedColor
    {
      get
      {
        return this.contrastInvertedColorField;
      }
      set
      {
        this.contrastInvertedColorField = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public string contrastPrimaryColor
    {
      get
      {
        return this.contrastPrimaryColorField;
      }
      set
      {
        this.contrastPrimaryColorField = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public string embeddedServiceConfig
    {
      get
      {
        return this.embeddedServiceConfigField;
      }
      set
      {
        this.embeddedServiceConfigField = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public string font
    {
      get
      {
        return this.fontField;
      }
      set
      {
        this.fontField = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public int height
    {
      get
      {
        return this.heightField;
      }
      set
      {
        this.heightField = value;
      }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool heightSpecified
    {
      get
      {
        return this.heightFieldSpecified;
      }
      set
      {
        this.heightFieldSpecified = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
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

    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public string navBarColor
    {
      get
      {
        return this.navBarColorField;
      }
      set
      {
        this.navBarColorField = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public string navBarTextColor
    {
      get
      {
        return this.navBarTextColorField;
      }
      set
      {
        this.navBarTextColorField = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order=8)]
    public string primaryColor
    {
      get
      {
        return this.primaryColorField;
      }
      set
      {
        this.primaryColorField = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order=9)]
    public string secondaryColor
    {
      get
      {
        return this.secondaryColorField;
      }
      set
      {
        this.secondaryColorField = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order=10)]
    public string secondaryNavBarColor
    {
      get
      {
        return this.secondaryNavBarColorField;
      }
      set
      {
        this.secondaryNavBarColorField = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order=11)]
    public int width
    {
      get
      {
        return this.widthField;
      }
      set
      {
        this.widthField = value;
      }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool widthSpecified
    {
      get
      {
        return this.widthFieldSpecified;
      }
      set
      {
        this.widthFieldSpecified = value;
      }
    }
  }
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
  public partial class EmailTemplateSettings : Metadata {
    
    private bool enableTemplateEnhancedFolderPrefField;

    private bool enableTemplateEnhancedFolderPrefFieldSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public bool enableTemplateEnhancedFolderPref
    {
      get
      {
        return this.enableTemplateEnhancedFolderPrefField;
      }
      set
      {
        this.enableTemplateEnhancedFolderPrefField = value;
      }
    }
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableTemplateEnhancedFolderPrefSpecified
    {
      get
      {
        return this.enableTemplateEnhancedFolderPrefFieldSpecified;
      }
      set
      {
        this.enableTemplateEnhancedFolderPrefFieldSpecified = value;
      }
    }
  }
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
  public partial class EmailServicesFunction : Metadata {
    
    private string apexClassField;
    
    private EmailServicesAttOptions attachmentOptionField;
    
    private EmailServicesErrorAction authenticationFailureActionField;
    
    private EmailServicesErrorAction authorizationFailureActionField;
    
    private string authorizedSendersField;
    
    private EmailServicesAddress[] emailServicesAddressesField;
    
    private string errorRoutingAddressField;
    
    private EmailServicesErrorAction functionInactiveActionField;
    
    private string functionNameField;
    
    private bool isActiveField;

    private bool isActiveFieldSpecified;

    private bool isAuthenticationRequiredField;

    private bool isAuthenticationRequiredFieldSpecified;

    private bool isErrorRoutingEnabledField;

    private bool isErrorRoutingEnabledFieldSpecified;

    private bool isTextAttachmentsAsBinaryField;

    private bool isTextAttachmentsAsBinaryFieldSpecified;

    private bool isTlsRequiredField;

    private bool isTlsRequiredFieldSpecified;

    private EmailServicesErrorAction overLimitActionField;

    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string apexClass
    {
      get
      {
        return this.apexClassField;
      }
      set
      {
        this.apexClassField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public EmailServicesAttOptions attachmentOption
    {
      get
      {
        return this.attachmentOptionField;
      }
      set
      {
        this.attachmentOptionField = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public EmailServicesErrorAction authenticationFailureAction
    {
      get
      {
        return this.authenticationFailureActionField;
      }
      set
      {
        this.authenticationFailureActionField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public EmailServicesErrorAction authorizationFailureAction
    {
      get
      {
        return this.authorizationFailureActionField;
      }
      set
      {
        this.authorizationFailureActionField = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public string authorizedSenders
    {
      get
      {
        return this.authorizedSendersField;
      }
      set
      {
        this.authorizedSendersField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("emailServicesAddresses", Order=5)]
    public EmailServicesAddress[] emailServicesAddresses
    {
      get
      {
        return this.emailServicesAddressesField;
      }
      set
      {
        this.emailServicesAddressesField = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public string errorRoutingAddress
    {
      get
      {
        return this.errorRoutingAddressField;
      }
      set
      {
        this.errorRoutingAddressField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public EmailServicesErrorAction functionInactiveAction
    {
      get
      {
        return this.functionInactiveActionField;
      }
      set
      {
        this.functionInactiveActionField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=8)]
    public string functionName
    {
      get
      {
        return this.functionNameField;
      }
      set
      {
        this.functionNameField = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order=9)]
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
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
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
    
    [System.Xml.Serialization.XmlElementAttribute(Order=10)]
    public bool isAuthenticationRequired
    {
      get
      {
        return this.isAuthenticationRequiredField;
      }
      set
      {
        this.isAuthenticationRequiredField = value;
      }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool isAuthenticationRequiredSpecified
    {
      get
      {
        return this.isAuthenticationRequiredFieldSpecified;
      }
      set
      {
        this.isAuthenticationRequiredFieldSpecified = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order=11)]
    public bool isErrorRoutingEnabled
    {
      get
      {
        return this.isErrorRoutingEnabledField;
      }
      set
      {
        this.isErrorRoutingEnabledField = value;
      }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool isErrorRoutingEnabledSpecified
    {
      get
      {
        return this.isErrorRoutingEnabledFieldSpecified;
      }
      set
      {
        this.isErrorRoutingEnabledFieldSpecified = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=12)]
    public bool isTextAttachmentsAsBinary
    {
      get
      {
        return this.isTextAttachmentsAsBinaryField;
      }
      set
      {
        this.isTextAttachmentsAsBinaryField = value;
      }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool isTextAttachmentsAsBinarySpecified
    {
      get
      {
        return this.isTextAttachmentsAsBinaryFieldSpecified;
      }
      set
      {
        this.isTextAttachmentsAsBinaryFieldSpecified = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=13)]
    public bool isTlsRequired
    {
      get
      {
        return this.isTlsRequiredField;
      }
      set
      {
        this.isTlsRequiredField = value;
      }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool isTlsRequiredSpecified
    {
      get
      {
        return this.isTlsRequiredFieldSpecified;
      }
      set
      {
        this.isTlsRequiredFieldSpecified = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=14)]
    public EmailServicesErrorAction overLimitAction
    {
      get
      {
        return this.overLimitActionField;
      }
      set
      {
        this.overLimitActionField = value;
      }
    }
  }
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
  public partial class EmailServicesAddress {
    
    private string authorizedSendersField;

    private string developerNameField;

    private bool isActiveField;

    private bool isActiveFieldSpecified;

    private string localPartField;

    private string runAsUserField;

    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string authorizedSenders
    {
      get
      {
        return this.authorizedSendersField;
      }
      set
      {
        this.authorizedSendersField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public string developerName
    {
      get
      {
        return this.developerNameField;
      }
      set
      {
        this.developerNameField = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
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
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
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
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public string localPart
    {
      get
      {
        return this.localPartField;
      }
      set
      {
        this.localPartField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public string runAsUser
    {
      get
      {
        return this.runAsUserField;
      }
      set
      {
        this.runAsUserField = value;
      }
    }
  }
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
  public partial class EmailIntegrationSettings : Metadata {
    
    private bool doesEmailLogAsEmailMessageInOutlookField;

    private bool doesEmailLogAsEmailMessageInOutlookFieldSpecified;

    private bool doesGmailStayConnectedToSalesforceField;

    private bool doesGmailStayConnectedToSalesforceFieldSpecified;

    private bool enableContactAndEventSyncField;

    private bool enableContactAndEventSyncFieldSpecified;

    private bool enableEmailTrackingInMobileField;

    private bool enableEmailTrackingInMobileFieldSpecified;

    private bool enableEngageForOutlookField;

    private bool enableEngageForOutlookFieldSpecified;

    private bool enableGmailIntegrationField;

    private bool enableGmailIntegrationFieldSpecified;

    private bool enableInboxMobileIntuneField;

    private bool enableInboxMobileIntuneFieldSpecified;

    private bool enableOutlookIntegrationField;

    private bool enableOutlookIntegrationFieldSpecified;

    private bool enableOutlookMobileIntegrationField;

    private bool enableOutlookMobileIntegrationFieldSpecified;

    private bool enableProductivityFeaturesField;

    private bool enableProductivityFeaturesFieldSpecified;

    private bool enableSupplementalContactInfoInMobileField;

    private bool enableSupplementalContactInfoInMobileFieldSpecified;

    private bool isLayoutCustomizationAllowedField;

    private bool isLayoutCustomizationAllowedFieldSpecified;

    private bool orgIsSyncingEventsOutboundField;

    private bool orgIsSyncingEventsOutboundFieldSpecified;

    private bool shouldUseTrustedDomainsListField;

    private bool shouldUseTrustedDomainsListFieldSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public bool doesEmailLogAsEmailMessageInOutlook
    {
      get
      {
        return this.doesEmailLogAsEmailMessageInOutlookField;
      }
      set
      {
        this.doesEmailLogAsEmailMessageInOutlookField = value;
      }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool doesEmailLogAsEmailMessageInOutlookSpecified
    {
      get
      {
        return this.doesEmailLogAsEmailMessageInOutlookFieldSpecified;
      }
      set
      {
        this.doesEmailLogAsEmailMessageInOutlookFieldSpecified = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public bool doesGmailStayConnectedToSalesforce
    {
      get
      {
        return this.doesGmailStayConnectedToSalesforceField;
      }
      set
      {
        this.doesGmailStayConnectedToSalesforceField = value;
      }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool doesGmailStayConnectedToSalesforceSpecified
    {
      get
      {
        return this.doesGmailStayConnectedToSalesforceFieldSpecified;
      }
      set
      {
        this.doesGmailStayConnectedToSalesforceFieldSpecified = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public bool enableContactAndEventSync
    {
      get
      {
        return this.enableContactAndEventSyncField;
      }
      set
      {
        this.enableContactAndEventSyncField = value;
      }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableContactAndEventSyncSpecified
    {
      get
      {
        return this.enableContactAndEventSyncFieldSpecified;
      }
      set
      {
        this.enableContactAndEventSyncFieldSpecified = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public bool enableEmailTrackingInMobile
    {
      get
      {
        return this.enableEmailTrackingInMobileField;
      }
      set
      {
        this.enableEmailTrackingInMobileField = value;
      }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableEmailTrackingInMobileSpecified
    {
      get
      {
        return this.enableEmailTrackingInMobileFieldSpecified;
      }
      set
      {
        this.enableEmailTrackingInMobileFieldSpecified = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public bool enableEngageForOutlook
    {
      get
      {
        return this.enableEngageForOutlookField;
      }
      set
      {
        this.enableEngageForOutlookField = value;
      }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableEngageForOutlookSpecified
    {
      get
      {
        return this.enableEngageForOutlookFieldSpecified;
      }
      set
      {
        this.enableEngageForOutlookFieldSpecified = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public bool enableGmailIntegration
    {
      get
      {
        return this.enableGmailIntegrationField;
      }
      set
      {
        this.enableGmailIntegrationField = value;
      }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableGmailIntegrationSpecified
    {
      get
      {
        return this.enableGmailIntegrationFieldSpecified;
      }
      set
      {
        this.enableGmailIntegrationFieldSpecified = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public bool enableInboxMobileIntune
    {
      get
      {
        return this.enableInboxMobileIntuneField;
      }
      set
      {
        this.enableInboxMobileIntuneField = value;
      }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableInboxMobileIntuneSpecified
    {
      get
      {
        return this.enableInboxMobileIntuneFieldSpecified;
      }
      set
      {
        this.enableInboxMobileIntuneFieldSpecified = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public bool enableOutlookIntegration
    {
      get
      {
        return this.enableOutlookIntegrationField;
      }
      set
      {
        this.enableOutlookIntegrationField = value;
      }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableOutlookIntegrationSpecified
    {
      get
      {
        return this.enableOutlookIntegrationFieldSpecified;
      }
      set
      {
        this.enableOutlookIntegrationFieldSpecified = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order=8)]
    public bool enableOutlookMobileIntegration
    {
      get
      {
        return this.enableOutlookMobileIntegrationField;
      }
      set
      {
        this.enableOutlookMobileIntegrationField = value;
      }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableOutlookMobileIntegrationSpecified
    {
      get
      {
        return this.enableOutlookMobileIntegrationFieldSpecified;
      }
      set
      {
        this.enableOutlookMobileIntegrationFieldSpecified = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=9)]
    public bool enableProductivityFeatures
    {
      get
      {
        return this.enableProductivityFeaturesField;
      }
      set
      {
        this.enableProductivityFeaturesField = value;
      }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableProductivityFeaturesSpecified
    {
      get
      {
        return this.enableProductivityFeaturesFieldSpecified;
      }
      set
      {
        this.enableProductivityFeaturesFieldSpecified = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order=10)]
    public bool enableSupplementalContactInfoInMobile
    {
      get
      {
        return this.enableSupplementalContactInfoInMobileField;
      }
      set
      {
        this.enableSupplementalContactInfoInMobileField = value;
      }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableSupplementalContactInfoInMobileSpecified
    {
      get
      {
        return this.enableSupplementalContactInfoInMobileFieldSpecified;
      }
      set
      {
        this.enableSupplementalContactInfoInMobileFieldSpecified = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=11)]
    public bool isLayoutCustomizationAllowed
    {
      get
      {
        return this.isLayoutCustomizationAllowedField;
      }
      set
      {
        this.isLayoutCustomizationAllowedField = value;
      }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool isLayoutCustomizationAllowedSpecified
    {
      get
      {
        return this.isLayoutCustomizationAllowedFieldSpecified;
      }
      set
      {
        this.isLayoutCustomizationAllowedFieldSpecified = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order=12)]
    public bool orgIsSyncingEventsOutbound
    {
      get
      {
        return this.orgIsSyncingEventsOutboundField;
      }
      set
      {
        this.orgIsSyncingEventsOutboundField = value;
      }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool orgIsSyncingEventsOutboundSpecified
    {
      get
      {
        return this.orgIsSyncingEventsOutboundFieldSpecified;
      }
      set
      {
        this.orgIsSyncingEventsOutboundFieldSpecified = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=13)]
    public bool shouldUseTrustedDomainsList
    {
      get
      {
        return this.shouldUseTrustedDomainsListField;
      }
      set
      {
        this.shouldUseTrustedDomainsListField = value;
      }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool shouldUseTrustedDomainsListSpecified
    {
      get
      {
        return this.shouldUseTrustedDomainsListFieldSpecified;
      }
      set
      {
        this.shouldUseTrustedDomainsListFieldSpecified = value;
      }
    }
  }
}
