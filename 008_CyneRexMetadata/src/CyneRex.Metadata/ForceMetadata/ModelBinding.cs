using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;

namespace CyneRex.Metadata.ForceMetadata
{
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DebuggerStepThrough]
    [XmlType(Namespace = "http://soap.sforce.com/2006/04/metadata")]
    public class EmbeddedServiceCustomLabel
    {
        private string customLabelField;

        private EmbeddedServiceFeature featureField;

        private bool featureFieldSpecified;

        private EmbeddedServiceLabelKey labelKeyField;

        private bool labelKeyFieldSpecified;

        [XmlElement(Order = 0)]
        public string customLabel
        {
            get
            {
                return this.customLabelField;
            }
            set
            {
                this.customLabelField = value;
            }
        }

        [XmlElement(Order = 1)]
        public EmbeddedServiceFeature feature
        {
            get
            {
                return this.featureField;
            }
            set
            {
                this.featureField = value;
            }
        }

        [XmlIgnore]
        public bool featureSpecified
        {
            get
            {
                return this.featureFieldSpecified;
            }
            set
            {
                this.featureFieldSpecified = value;
            }
        }

        [XmlElement(Order = 2)]
        public EmbeddedServiceLabelKey labelKey
        {
            get
            {
                return this.labelKeyField;
            }
            set
            {
                this.labelKeyField = value;
            }
        }

        [XmlIgnore]
        public bool labelKeySpecified
        {
            get
            {
                return this.labelKeyFieldSpecified;
            }
            set
            {
                this.labelKeyFieldSpecified = value;
            }
        }
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DebuggerStepThrough]
    [XmlType(Namespace = "http://soap.sforce.com/2006/04/metadata")]
    public class EmbeddedServiceCustomization
    {
        private string customizationNameField;

        private string descriptionField;

        private EmbeddedServiceResource[] embeddedServiceResourcesField;

        [XmlElement(Order = 0)]
        public string customizationName
        {
            get
            {
                return this.customizationNameField;
            }
            set
            {
                this.customizationNameField = value;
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

        [XmlElement("embeddedServiceResources", Order = 2)]
        public EmbeddedServiceResource[] embeddedServiceResources
        {
            get
            {
                return this.embeddedServiceResourcesField;
            }
            set
            {
                this.embeddedServiceResourcesField = value;
            }
        }
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DebuggerStepThrough]
    [XmlType(Namespace = "http://soap.sforce.com/2006/04/metadata")]
    public class EmbeddedServiceResource
    {
        private string resourceField;

        private EmbeddedServiceResourceType resourceTypeField;

        [XmlElement(Order = 0)]
        public string resource
        {
            get
            {
                return this.resourceField;
            }
            set
            {
                this.resourceField = value;
            }
        }

        [XmlElement(Order = 1)]
        public EmbeddedServiceResourceType resourceType
        {
            get
            {
                return this.resourceTypeField;
            }
            set
            {
                this.resourceTypeField = value;
            }
        }
    }


    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DebuggerStepThrough]
    [XmlType(Namespace = "http://soap.sforce.com/2006/04/metadata")]
    public class EmbeddedServiceMenuItem
    {
        private string channelField;

        private EmbeddedServiceChannelType channelTypeField;

        private bool channelTypeFieldSpecified;

        private string customUrlField;

        private int displayOrderField;

        private bool displayOrderFieldSpecified;

        private EmbeddedServiceCustomLabel[] embeddedServiceCustomLabelsField;

        private string iconUrlField;

        private bool isDisplayedOnPageLoadField;

        private string itemNameField;

        private bool osOptionsHideInIOSField;

        private bool osOptionsHideInIOSFieldSpecified;

        private bool osOptionsHideInLinuxOSField;

        private bool osOptionsHideInLinuxOSFieldSpecified;

        private bool osOptionsHideInMacOSField;

        private bool osOptionsHideInMacOSFieldSpecified;

        private bool osOptionsHideInOtherOSField;

        private bool osOptionsHideInOtherOSFieldSpecified;

        private bool osOptionsHideInWindowsOSField;

        private bool osOptionsHideInWindowsOSFieldSpecified;

        private string phoneNumberField;

        private bool shouldOpenUrlInSameTabField;

        private bool shouldOpenUrlInSameTabFieldSpecified;

        [XmlElement(Order = 0)]
        public string channel
        {
            get
            {
                return this.channelField;
            }
            set
            {
                this.channelField = value;
            }
        }

        [XmlElement(Order = 1)]
        public EmbeddedServiceChannelType channelType
        {
            get
            {
                return this.channelTypeField;
            }
            set
            {
                this.channelTypeField = value;
            }
        }

        [XmlIgnore]
        public bool channelTypeSpecified
        {
            get
            {
                return this.channelTypeFieldSpecified;
            }
            set
            {
                this.channelTypeFieldSpecified = value;
            }
        }

        [XmlElement(Order = 2)]
        public string customUrl
        {
            get
            {
                return this.customUrlField;
            }
            set
            {
                this.customUrlField = value;
            }
        }

        [XmlElement(Order = 3)]
        public int displayOrder
        {
            get
            {
                return this.displayOrderField;
            }
            set
            {
                this.displayOrderField = value;
            }
        }

        [XmlIgnore]
        public bool displayOrderSpecified
        {
            get
            {
                return this.displayOrderFieldSpecified;
            }
            set
            {
                this.displayOrderFieldSpecified = value;
            }
        }

        [XmlElement("embeddedServiceCustomLabels", Order = 4)]
        public EmbeddedServiceCustomLabel[] embeddedServiceCustomLabels
        {
            get
            {
                return this.embeddedServiceCustomLabelsField;
            }
            set
            {
                this.embeddedServiceCustomLabelsField = value;
            }
        }

        [XmlElement(Order = 5)]
        public string iconUrl
        {
            get
            {
                return this.iconUrlField;
            }
            set
            {
                this.iconUrlField = value;
            }
        }

        [XmlElement(Order = 6)]
        public bool isDisplayedOnPageLoad
        {
            get
            {
                return this.isDisplayedOnPageLoadField;
            }
            set
            {
                this.isDisplayedOnPageLoadField = value;
            }
        }

        [XmlElement(Order = 7)]
        public string itemName
        {
            get
            {
                return this.itemNameField;
            }
            set
            {
                this.itemNameField = value;
            }
        }

        [XmlElement(Order = 8)]
        public bool osOptionsHideInIOS
        {
            get
            {
                return this.osOptionsHideInIOSField;
            }
            set
            {
                this.osOptionsHideInIOSField = value;
            }
        }

        [XmlIgnore]
        public bool osOptionsHideInIOSSpecified
        {
            get
            {
                return this.osOptionsHideInIOSFieldSpecified;
            }
            set
            {
                this.osOptionsHideInIOSFieldSpecified = value;
            }
        }

        [XmlElement(Order = 9)]
        public bool osOptionsHideInLinuxOS
        {
            get
            {
                return this.osOptionsHideInLinuxOSField;
            }
            set
            {
                this.osOptionsHideInLinuxOSField = value;
            }
        }

        [XmlIgnore]
        public bool osOptionsHideInLinuxOSSpecified
        {
            get
            {
                return this.osOptionsHideInLinuxOSFieldSpecified;
            }
            set
            {
                this.osOptionsHideInLinuxOSFieldSpecified = value;
            }
        }

        [XmlElement(Order = 10)]
        public bool osOptionsHideInMacOS
        {
            get
            {
                return this.osOptionsHideInMacOSField;
            }
            set
            {
                this.osOptionsHideInMacOSField = value;
            }
        }

        [XmlIgnore]
        public bool osOptionsHideInMacOSSpecified
        {
            get
            {
                return this.osOptionsHideInMacOSFieldSpecified;
            }
            set
            {
                this.osOptionsHideInMacOSFieldSpecified = value;
            }
        }

        [XmlElement(Order = 11)]
        public bool osOptionsHideInOtherOS
        {
            get
            {
                return this.osOptionsHideInOtherOSField;
            }
            set
            {
                this.osOptionsHideInOtherOSField = value;
            }
        }

        [XmlIgnore]
        public bool osOptionsHideInOtherOSSpecified
        {
            get
            {
                return this.osOptionsHideInOtherOSFieldSpecified;
            }
            set
            {
                this.osOptionsHideInOtherOSFieldSpecified = value;
            }
        }

        [XmlElement(Order = 12)]
        public bool osOptionsHideInWindowsOS
        {
            get
            {
                return this.osOptionsHideInWindowsOSField;
            }
            set
            {
                this.osOptionsHideInWindowsOSField = value;
            }
        }

        [XmlIgnore]
        public bool osOptionsHideInWindowsOSSpecified
        {
            get
            {
                return this.osOptionsHideInWindowsOSFieldSpecified;
            }
            set
            {
                this.osOptionsHideInWindowsOSFieldSpecified = value;
            }
        }

        [XmlElement(Order = 13)]
        public string phoneNumber
        {
            get
            {
                return this.phoneNumberField;
            }
            set
            {
                this.phoneNumberField = value;
            }
        }

        [XmlElement(Order = 14)]
        public bool shouldOpenUrlInSameTab
        {
            get
            {
                return this.shouldOpenUrlInSameTabField;
            }
            set
            {
                this.shouldOpenUrlInSameTabField = value;
            }
        }

        [XmlIgnore]
        public bool shouldOpenUrlInSameTabSpecified
        {
            get
            {
                return this.shouldOpenUrlInSameTabFieldSpecified;
            }
            set
            {
                this.shouldOpenUrlInSameTabFieldSpecified = value;
            }
        }
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DebuggerStepThrough]
    [XmlType(Namespace = "http://soap.sforce.com/2006/04/metadata")]
    public class EmbeddedServiceLiveAgent : Metadata
    {
        private string avatarImgField;

        private string embeddedServiceConfigField;

        private EmbeddedServiceQuickAction[] embeddedServiceQuickActionsField;

        private bool enabledField;

        private EmbeddedServiceFontSize fontSizeField;

        private bool isOfflineCaseEnabledField;

        private bool isOfflineCaseEnabledFieldSpecified;

        private bool isQueuePositionEnabledField;

        private bool isQueuePositionEnabledFieldSpecified;

        private string liveAgentChatUrlField;

        private string liveAgentContentUrlField;

        private string liveChatButtonField;

        private string liveChatDeploymentField;

        private string masterLabelField;

        private string offlineCaseBackgroundImgField;

        private string prechatBackgroundImgField;

        private bool prechatEnabledField;

        private string prechatJsonField;

        private EmbeddedServiceScenario scenarioField;

        private string smallCompanyLogoImgField;

        private string waitingStateBackgroundImgField;

        [XmlElement(Order = 0)]
        public string avatarImg
        {
            get
            {
                return this.avatarImgField;
            }
            set
            {
                this.avatarImgField = value;
            }
        }

        [XmlElement(Order = 1)]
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

        [XmlElement("embeddedServiceQuickActions", Order = 2)]
        public EmbeddedServiceQuickAction[] embeddedServiceQuickActions
        {
            get
            {
                return this.embeddedServiceQuickActionsField;
            }
            set
            {
                this.embeddedServiceQuickActionsField = value;
            }
        }

        [XmlElement(Order = 3)]
        public bool enabled
        {
            get
            {
                return this.enabledField;
            }
            set
            {
                this.enabledField = value;
            }
        }

        [XmlElement(Order = 4)]
        public EmbeddedServiceFontSize fontSize
        {
            get
            {
                return this.fontSizeField;
            }
            set
            {
                this.fontSizeField = value;
            }
        }

        [XmlElement(Order = 5)]
        public bool isOfflineCaseEnabled
        {
            get
            {
                return this.isOfflineCaseEnabledField;
            }
            set
            {
                this.isOfflineCaseEnabledField = value;
            }
        }

        [XmlIgnore]
        public bool isOfflineCaseEnabledSpecified
        {
            get
            {
                return this.isOfflineCaseEnabledFieldSpecified;
            }
            set
            {
                this.isOfflineCaseEnabledFieldSpecified = value;
            }
        }

        [XmlElement(Order = 6)]
        public bool isQueuePositionEnabled
        {
            get
            {
                return this.isQueuePositionEnabledField;
            }
            set
            {
                this.isQueuePositionEnabledField = value;
            }
        }

        [XmlIgnore]
        public bool isQueuePositionEnabledSpecified
        {
            get
            {
                return this.isQueuePositionEnabledFieldSpecified;
            }
            set
            {
                this.isQueuePositionEnabledFieldSpecified = value;
            }
        }

        [XmlElement(Order = 7)]
        public string liveAgentChatUrl
        {

            get
            {
                return this.liveAgentChatUrlField;
            }
            set
            {
                this.liveAgentChatUrlField = value;
            }
        }

        [XmlElement(Order = 8)]
        public string liveAgentContentUrl
        {
            get
            {
                return this.liveAgentContentUrlField;
            }
            set
            {
                this.liveAgentContentUrlField = value;
            }
        }

        [XmlElement(Order = 9)]
        public string liveChatButton
        {
            get
            {
                return this.liveChatButtonField;
            }
            set
            {
                this.liveChatButtonField = value;
            }
        }

        [XmlElement(Order = 10)]
        public string liveChatDeployment
        {
            get
            {
                return this.liveChatDeploymentField;
            }
            set
            {
                this.liveChatDeploymentField = value;
            }
        }

        [XmlElement(Order = 11)]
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

        [XmlElement(Order = 12)]
        public string offlineCaseBackgroundImg
        {
            get
            {
                return this.offlineCaseBackgroundImgField;
            }
            set
            {
                this.offlineCaseBackgroundImgField = value;
            }
        }

        [XmlElement(Order = 13)]
        public string prechatBackgroundImg
        {
            get
            {
                return this.prechatBackgroundImgField;
            }
            set
            {
                this.prechatBackgroundImgField = value;
            }
        }

        [XmlElement(Order = 14)]
        public bool prechatEnabled
        {
            get
            {
                return this.prechatEnabledField;
            }
            set
            {
                this.prechatEnabledField = value;
            }
        }

        [XmlElement(Order = 15)]
        public string prechatJson
        {
            get
            {
                return this.prechatJsonField;
            }
            set
            {
                this.prechatJsonField = value;
            }
        }

        [XmlElement(Order = 16)]
        public EmbeddedServiceScenario scenario
        {
            get
            {
                return this.scenarioField;
            }
            set
            {
                this.scenarioField = value;
            }
        }

        [XmlElement(Order = 17)]
        public string smallCompanyLogoImg
        {
            get
            {
                return this.smallCompanyLogoImgField;
            }
            set
            {
                this.smallCompanyLogoImgField = value;
            }
        }

        [XmlElement(Order = 18)]
        public string waitingStateBackgroundImg
        {
            get
            {
                return this.waitingStateBackgroundImgField;
            }
            set
            {
                this.waitingStateBackgroundImgField = value;
            }
        }
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DebuggerStepThrough]
    [XmlType(Namespace = "http://soap.sforce.com/2006/04/metadata")]
    public class EmbeddedServiceQuickAction
    {
        private string embeddedServiceLiveAgentField;

        private int orderField;

        private string quickActionDefinitionField;

        private EmbeddedServiceQuickActionType quickActionTypeField;

        private bool quickActionTypeFieldSpecified;

        [XmlElement(Order = 0)]
        public string embeddedServiceLiveAgent
        {
            get
            {
                return this.embeddedServiceLiveAgentField;
            }
            set
            {
                this.embeddedServiceLiveAgentField = value;
            }
        }

        [XmlElement(Order = 1)]
        public int order
        {
            get
            {
                return this.orderField;
            }
            set
            {
                this.orderField = value;
            }
        }

        [XmlElement(Order = 2)]
        public string quickActionDefinition
        {
            get
            {
                return this.quickActionDefinitionField;
            }
            set
            {
                this.quickActionDefinitionField = value;
            }
        }

        [XmlElement(Order = 3)]
        public EmbeddedServiceQuickActionType quickActionType
        {
            get
            {
                return this.quickActionTypeField;
            }
            set
            {
                this.quickActionTypeField = value;
            }
        }

        [XmlIgnore]
        public bool quickActionTypeSpecified
        {
            get
            {
                return this.quickActionTypeFieldSpecified;
            }
            set
            {
                this.quickActionTypeFieldSpecified = value;
            }
        }
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DebuggerStepThrough]
    [XmlType(Namespace = "http://soap.sforce.com/2006/04/metadata")]
    public class EmbeddedServiceFlowConfig : Metadata
    {
        private bool enabledField;

        [XmlElement(Order = 0)]
        public bool enabled
        {
            get
            {
                return this.enabledField;
            }
            set
            {
                this.enabledField = value;
            }
        }
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DebuggerStepThrough]
    [XmlType(Namespace = "http://soap.sforce.com/2006/04/metadata")]
    public class EmbeddedServiceConfig : Metadata
    {
        private bool areGuestUsersAllowedField;

        private bool areGuestUsersAllowedFieldSpecified;

        private EmbeddedServiceAuthMethod authMethodField;

        private bool authMethodFieldSpecified;

        private string brandingField;

        private EmbeddedServiceDeploymentFeature deploymentFeatureField;

        private EmbeddedServiceDeploymentType deploymentTypeField;

        private EmbeddedServiceAppointmentSettings embeddedServiceAppointmentSettingsField;

        private EmbeddedServiceCustomComponent[] embeddedServiceCustomComponentsField;

        private EmbeddedServiceCustomLabel[] embeddedServiceCustomLabelsField;

        private EmbeddedServiceCustomization[] embeddedServiceCustomizationsField;

        private EmbeddedServiceFlowConfig embeddedServiceFlowConfigField;

        private EmbeddedServiceFlow[] embeddedServiceFlowsField;

        private EmbeddedServiceLayout[] embeddedServiceLayoutsField;

        private bool isEnabledField;

        private bool isEnabledFieldSpecified;

        private string masterLabelField;

        private bool shouldHideAuthDialogField;

        private bool shouldHideAuthDialogFieldSpecified;

        private string siteField;

        [XmlElement(Order = 0)]
        public bool areGuestUsersAllowed
        {
            get
            {
                return this.areGuestUsersAllowedField;
            }
            set
            {
                this.areGuestUsersAllowedField = value;
            }
        }

        [XmlIgnore]
        public bool areGuestUsersAllowedSpecified
        {
            get
            {
                return this.areGuestUsersAllowedFieldSpecified;
            }
            set
            {
                this.areGuestUsersAllowedFieldSpecified = value;
            }
        }

        [XmlElement(Order = 1)]
        public EmbeddedServiceAuthMethod authMethod
        {
            get
            {
                return this.authMethodField;
            }
            set
            {
                this.authMethodField = value;
            }
        }

        [XmlIgnore]
        public bool authMethodSpecified
        {
            get
            {
                return this.authMethodFieldSpecified;
            }
            set
            {
                this.authMethodFieldSpecified = value;
            }
        }

        [XmlElement(Order = 2)]
        public string branding
        {
            get
            {
                return this.brandingField;
            }
            set
            {
                this.brandingField = value;
            }
        }

        [XmlElement(Order = 3)]
        public EmbeddedServiceDeploymentFeature deploymentFeature
        {
            get
            {
                return this.deploymentFeatureField;
            }
            set
            {
                this.deploymentFeatureField = value;
            }
        }

        [XmlElement(Order = 4)]
        public EmbeddedServiceDeploymentType deploymentType
        {
            get
            {
                return this.deploymentTypeField;
            }
            set
            {
                this.deploymentTypeField = value;
            }
        }

        [XmlElement(Order = 5)]
        public EmbeddedServiceAppointmentSettings embeddedServiceAppointmentSettings
        {
            get
            {
                return this.embeddedServiceAppointmentSettingsField;
            }
            set
            {
                this.embeddedServiceAppointmentSettingsField = value;
            }
        }

        [XmlElement("embeddedServiceCustomComponents", Order = 6)]
        public EmbeddedServiceCustomComponent[] embeddedServiceCustomComponents
        {
            get
            {
                return this.embeddedServiceCustomComponentsField;
            }
            set
            {
                this.embeddedServiceCustomComponentsField = value;
            }
        }

        [XmlElement("embeddedServiceCustomLabels", Order = 7)]
        public EmbeddedServiceCustomLabel[] embeddedServiceCustomLabels
        {
            get
            {
                return this.embeddedServiceCustomLabelsField;
            }
            set
            {
                this.embeddedServiceCustomLabelsField = value;
            }
        }

        [XmlElement("embeddedServiceCustomizations", Order = 8)]
        public EmbeddedServiceCustomization[] embeddedServiceCustomizations
        {
            get
            {
                return this.embeddedServiceCustomizationsField;
            }
            set
            {
                this.embeddedServiceCustomizationsField = value;
            }
        }

        [XmlElement(Order = 9)]
        public EmbeddedServiceFlowConfig embeddedServiceFlowConfig
        {
            get
            {
                return this.embeddedServiceFlowConfigField;
            }
            set
            {
                this.embeddedServiceFlowConfigField = value;
            }
        }

        [XmlElement("embeddedServiceFlows", Order = 10)]
        public EmbeddedServiceFlow[] embeddedServiceFlows
        {
            get
            {
                return this.embeddedServiceFlowsField;
            }
            set
            {
                this.embeddedServiceFlowsField = value;
            }
        }

        [XmlElement("embeddedServiceLayouts", Order = 11)]
        public EmbeddedServiceLayout[] embeddedServiceLayouts
        {
            get
            {
                return this.embeddedServiceLayoutsField;
            }
            set
            {
                this.embeddedServiceLayoutsField = value;
            }
        }

        [XmlElement(Order = 12)]
        public bool isEnabled
        {
            get
            {
                return this.isEnabledField;
            }
            set
            {
                this.isEnabledField = value;
            }
        }

        [XmlIgnore]
        public bool isEnabledSpecified
        {
            get
            {
                return this.isEnabledFieldSpecified;
            }
            set
            {
                this.isEnabledFieldSpecified = value;
            }
        }

        [XmlElement(Order = 13)]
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

        [XmlElement(Order = 14)]
        public bool shouldHideAuthDialog
        {
            get
            {
                return this.shouldHideAuthDialogField;
            }
            set
            {
                this.shouldHideAuthDialogField = value;
            }
        }

        [XmlIgnore]
        public bool shouldHideAuthDialogSpecified
        {
            get
            {
                return this.shouldHideAuthDialogFieldSpecified;
            }
            set
            {
                this.shouldHideAuthDialogFieldSpecified = value;
            }
        }

        [XmlElement(Order = 15)]
        public string site
        {
            get
            {
                return this.siteField;
            }
            set
            {
                this.siteField = value;
            }
        }
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DebuggerStepThrough]
    [XmlType(Namespace = "http://soap.sforce.com/2006/04/metadata")]
    public class EmbeddedServiceAppointmentSettings
    {
        private string appointmentConfirmImgField;

        private bool enabledField;

        private string homeImgField;

        private string logoImgField;

        private bool shouldShowExistingAppointmentField;

        private bool shouldShowExistingAppointmentFieldSpecified;

        private bool shouldShowNewAppointmentField;

        private bool shouldShowNewAppointmentFieldSpecified;

        [XmlElement(Order = 0)]
        public string appointmentConfirmImg
        {
            get
            {
                return this.appointmentConfirmImgField;
            }
            set
            {
                this.appointmentConfirmImgField = value;
            }
        }

        [XmlElement(Order = 1)]
        public bool enabled
        {
            get
            {
                return this.enabledField;
            }
            set
            {
                this.enabledField = value;
            }
        }

        [XmlElement(Order = 2)]
        public string homeImg
        {
            get
            {
                return this.homeImgField;
            }
            set
            {
                this.homeImgField = value;
            }
        }

        [XmlElement(Order = 3)]
        public string logoImg
        {
            get
            {
                return this.logoImgField;
            }
            set
            {
                this.logoImgField = value;
            }
        }

        [XmlElement(Order = 4)]
        public bool shouldShowExistingAppointment
        {
            get
            {
                return this.shouldShowExistingAppointmentField;
            }
            set
            {
                this.shouldShowExistingAppointmentField = value;
            }
        }

        [XmlIgnore]
        public bool shouldShowExistingAppointmentSpecified
        {
            get
            {
                return this.shouldShowExistingAppointmentFieldSpecified;
            }
            set
            {
                this.shouldShowExistingAppointmentFieldSpecified = value;
            }
        }

        [XmlElement(Order = 5)]
        public bool shouldShowNewAppointment
        {
            get
            {
                return this.shouldShowNewAppointmentField;
            }
            set
            {
                this.shouldShowNewAppointmentField = value;
            }
        }

        [XmlIgnore]
        public bool shouldShowNewAppointmentSpecified
        {
            get
            {
                return this.shouldShowNewAppointmentFieldSpecified;
            }
            set
            {
                this.shouldShowNewAppointmentFieldSpecified = value;
            }
        }
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DebuggerStepThrough]
    [XmlType(Namespace = "http://soap.sforce.com/2006/04/metadata")]
    public class EmbeddedServiceCustomComponent
    {
        private EmbeddedServiceComponentBundleType componentBundleTypeField;

        private bool componentBundleTypeFieldSpecified;

        private string customComponentField;

        private EmbeddedServiceCustomComponentType customComponentTypeField;

        private bool customComponentTypeFieldSpecified;

        [XmlElement(Order = 0)]
        public EmbeddedServiceComponentBundleType componentBundleType
        {
            get
            {
                return this.componentBundleTypeField;
            }
            set
            {
                this.componentBundleTypeField = value;
            }
        }

        [XmlIgnore]
        public bool componentBundleTypeSpecified
        {
            get
            {
                return this.componentBundleTypeFieldSpecified;
            }
            set
            {
                this.componentBundleTypeFieldSpecified = value;
            }
        }

        [XmlElement(Order = 1)]
        public string customComponent
        {
            get
            {
                return this.customComponentField;
            }
            set
            {
                this.customComponentField = value;
            }
        }

        [XmlElement(Order = 2)]
        public EmbeddedServiceCustomComponentType customComponentType
        {
            get
            {
                return this.customComponentTypeField;
            }
            set
            {
                this.customComponentTypeField = value;
            }
        }

        [XmlIgnore]
        public bool customComponentTypeSpecified
        {
            get
            {
                return this.customComponentTypeFieldSpecified;
            }
            set
            {
                this.customComponentTypeFieldSpecified = value;
            }
        }
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DebuggerStepThrough]
    [XmlType(Namespace = "http://soap.sforce.com/2006/04/metadata")]
    public class EmbeddedServiceFlow
    {
        private string flowField;

        private EmbeddedServiceFlowType flowTypeField;

        private bool isAuthenticationRequiredField;

        [XmlElement(Order = 0)]
        public string flow
        {
            get
            {
                return this.flowField;
            }
            set
            {
                this.flowField = value;
            }
        }

        [XmlElement(Order = 1)]
        public EmbeddedServiceFlowType flowType
        {
            get
            {
                return this.flowTypeField;
            }
            set
            {
                this.flowTypeField = value;
            }
        }

        [XmlElement(Order = 2)]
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
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DebuggerStepThrough]
    [XmlType(Namespace = "http://soap.sforce.com/2006/04/metadata")]
    public class EmbeddedServiceLayout
    {
        private EmbeddedServiceLayoutRule[] embeddedServiceLayoutRulesField;

        private string layoutField;

        private EmbeddedServiceLayoutType layoutTypeField;

        private bool layoutTypeFieldSpecified;

        [XmlElement("embeddedServiceLayoutRules", Order = 0)]
        public EmbeddedServiceLayoutRule[] embeddedServiceLayoutRules
        {
            get
            {
                return this.embeddedServiceLayoutRulesField;
            }
            set
            {
                this.embeddedServiceLayoutRulesField = value;
            }
        }

        [XmlElement(Order = 1)]
        public string layout
        {
            get
            {
                return this.layoutField;
            }
            set
            {
                this.layoutField = value;
            }
        }

        [XmlElement(Order = 2)]
        public EmbeddedServiceLayoutType layoutType
        {
            get
            {
                return this.layoutTypeField;
            }
            set
            {
                this.layoutTypeField = value;
            }
        }

        [XmlIgnore]
        public bool layoutTypeSpecified
        {
            get
            {
                return this.layoutTypeFieldSpecified;
            }
            set
            {
                this.layoutTypeFieldSpecified = value;
            }
        }
    }
}
