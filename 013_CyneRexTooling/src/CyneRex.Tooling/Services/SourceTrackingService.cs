/*
 * Answers source-tracking questions about a Salesforce org through the Tooling API. It gives a
 * fixed list of metadata type names, whether the SourceMember type exists, the highest
 * SourceMember revision counter, the SourceMember rows past a given counter, and the newest
 * successful non-validation change set deployment. Each org-facing method asks the injected
 * factory for a client bound to the caller's identity, makes one client call, logs at debug level
 * and returns the result. A caller can take a baseline with GetCurrentRevisionNumberAsync and
 * later pass that number to GetTrackedChangesAsync to get only the changes made after it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using JetBrains.Annotations;
using Microsoft.Extensions.Logging;
using CyneRex.Core.OrgAccess;
using CyneRex.Metadata.Client.Models;
using CyneRex.Tooling.Client;
using CyneRex.Tooling.Models;

namespace CyneRex.Tooling.Services;

/// <summary>
/// Tells JetBrains code analysis that the class and all of its members are used even where no
/// direct reference to them appears, so they are not reported as unused.
/// </summary>
[UsedImplicitly(ImplicitUseTargetFlags.WithMembers)]
internal class SourceTrackingService : ISourceTrackingService
{
    /// <summary>
    /// Source of Tooling API clients; a new client is requested for the given identity on every
    /// org-facing call, and this class never caches one.
    /// </summary>
    private readonly IToolingClientFactory mToolingClientFactory;
    /// <summary>
    /// Debug-level logger used to trace each request, including the identity it targets and the
    /// counts or IDs that come back.
    /// </summary>
    private readonly ILogger<SourceTrackingService> mLogger;

    /// <summary>
    /// Only stores the two dependencies; no client is created and no org is contacted until one of
    /// the async methods runs.
    /// </summary>
    public SourceTrackingService(IToolingClientFactory toolingClientFactory, ILogger<SourceTrackingService> logger)
    {
        mToolingClientFactory = toolingClientFactory;
        mLogger = logger;
    }

    /// <summary>
    /// Returns the list of metadata types that support source tracking.
    /// </summary>
    /// <returns>
    /// The list of metadata types that support source tracking.
    /// </returns>
    public Task<IEnumerable<string>> GetSourceTrackedTypesAsync(CancellationToken cancellationToken = default)
    {
        // Builds the same hard-coded array of type names on every call and returns it as an
        // already-completed task, so the result never depends on any org or identity. Adding or
        // removing a type here changes what callers treat as source-tracked without any query.
        return Task.FromResult(new string[]
        {
            "AccountForecastSettings",
            "AccountingFieldMapping",
            "AccountingModelConfig",
            "AccountingSettings",
            "AccountInsightsSettings",
            "AccountIntelligenceSettings",
            "AccountRelationshipShareRule",
            "AccountSettings",
            "AcctMgrTargetSettings",
            "ActionableListDefinition",
            "ActionLauncherItemDef",
            "ActionLinkGroupTemplate",
            "ActionPlanTemplate",
            "ActionsSettings",
            "ActivationPlatform",
            "ActivitiesSettings",
            "AddressSettings",
            "AdvAccountForecastSet",
            "AdvAcctForecastDimSource",
            "AdvAcctForecastPeriodGroup",
            "AIApplication",
            "AIApplicationConfig",
            "AIReplyRecommendationsSettings",
            "AnalyticSnapshot",
            "AnalyticsSettings",
            "AnimationRule",
            "ApexClass",
            "ApexComponent",
            "ApexEmailNotifications",
            "ApexPage",
            "ApexSettings",
            "ApexTestSuite",
            "ApexTrigger",
            "AppAnalyticsSettings",
            "AppExperienceSettings",
            "AppExplorationDataConsent",
            "ApplicationRecordTypeConfig",
            "ApplicationSubtypeDefinition",
            "AppMenu",
            "AppointmentAssignmentPolicy",
            "AppointmentSchedulingPolicy",
            "ApprovalProcess",
            "ArchiveSettings",
            "AssessmentQuestion",
            "AssessmentQuestionSet",
            "AssignmentRules",
            "AssistantContextItem",
            "AssistantDefinition",
            "AssistantSkillQuickAction",
            "AssistantSkillSobjectAction",
            "AssistantVersion",
            "AssociationEngineSettings",
            "Audience",
            "AuraDefinitionBundle",
            "AuthProvider",
            "AutomatedContactsSettings",
            "AutoResponseRules",
            "BatchCalcJobDefinition",
            "BatchProcessJobDefinition",
            "BenefitAction",
            "BlacklistedConsumer",
            "BldgEnrgyIntensityCnfg",
            "BlockchainSettings",
            "Bot",
            "BotBlock",
            "BotBlockVersion",
            "BotSettings",
            "BotTemplate",
            "BotVersion",
            "BranchManagementSettings",
            "BrandingSet",
            "BriefcaseDefinition",
            "BusinessHoursSettings",
            "BusinessProcess",
            "BusinessProcessGroup",
            "BusinessProcessTypeDefinition",
            "CallCenter",
            "CallCenterRoutingMap",
            "CallCtrAgentFavTrfrDest",
            "CampaignInfluenceModel",
            "CampaignSettings",
            "CanvasMetadata",
            "CareBenefitVerifySettings",
            "CareLimitType",
            "CareProviderSearchConfig",
            "CareRequestConfiguration",
            "CareSystemFieldMapping",
            "CaseSettings",
            "CaseSubjectParticle",
            "Certificate",
            "ChannelLayout",
            "ChannelObjectLinkingRule",
            "ChatterAnswersSettings",
            "ChatterEmailsMDSettings",
            "ChatterExtension",
            "ChatterSettings",
            "ClaimFinancialSettings",
            "ClauseCatgConfiguration",
            "CleanDataService",
            "CMSConnectSource",
            "CollectionsDashboardSettings",
            "CommandAction",
            "CommerceSettings",
            "CommunitiesSettings",
            "Community",
            "CommunityTemplateDefinition",
            "CommunityThemeDefinition",
            "CompactLayout",
            "CompanySettings",
            "ConnectedApp",
            "ConnectedAppSettings",
            "ContentAsset",
            "ContentSettings",
            "ContractSettings",
            "ContractType",
            "ConversationalIntelligenceSettings",
            "ConversationVendorInfo",
            "CorsWhitelistOrigin",
            "CspTrustedSite",
            "CurrencySettings",
            "CustomAddressFieldSettings",
            "CustomApplication",
            "CustomApplicationComponent",
            "CustomerDataPlatformSettings",
            "CustomFeedFilter",
            "CustomField",
            "CustomHelpMenuSection",
            "CustomIndex",
            "CustomizablePropensityScoringSettings",
            "CustomLabels",
            "CustomMetadata",
            "CustomNotificationType",
            "CustomObject",
            "CustomObjectTranslation",
            "CustomPageWebLink",
            "CustomPermission",
            "CustomSite",
            "CustomTab",
            "CustomValue",
            "Dashboard",
            "DashboardFolder",
            "DataCategoryGroup",
            "DataConnectorIngestApi",
            "DataConnectorS3",
            "DataDotComSettings",
            "DataImportManagementSettings",
            "DataPackageKitDefinition",
            "DataPackageKitObject",
            "DataSource",
            "DataSourceBundleDefinition",
            "DataSourceObject",
            "DataSourceTenant",
            "DataSrcDataModelFieldMap",
            "DataStreamDefinition",
            "DataStreamTemplate",
            "DecisionMatrixDefinition",
            "DecisionMatrixDefinitionVersion",
            "DecisionTable",
            "DecisionTableDatasetLink",
            "DelegateGroup",
            "DeploymentSettings",
            "DevHubSettings",
            "DigitalExperience",
            "DigitalExperienceBundle",
            "DigitalExperienceConfig",
            "DisclosureDefinition",
            "DisclosureDefinitionVersion",
            "DisclosureType",
            "DiscoveryAIModel",
            "DiscoveryGoal",
            "DiscoverySettings",
            "DiscoveryStory",
            "Document",
            "DocumentChecklistSettings",
            "DocumentFolder",
            "DocumentGenerationSetting",
            "DocumentType",
            "DuplicateRule",
            "EACSettings",
            "EclairGeoData",
            "EinsteinAgentSettings",
            "EinsteinAssistantSettings",
            "EinsteinDealInsightsSettings",
            "EinsteinDocumentCaptureSettings",
            "EmailAdministrationSettings",
            "EmailFolder",
            "EmailIntegrationSettings",
            "EmailServicesFunction",
            "EmailTemplate",
            "EmailTemplateFolder",
            "EmailTemplateSettings",
            "EmbeddedServiceBranding",
            "EmbeddedServiceConfig",
            "EmbeddedServiceFlowConfig",
            "EmbeddedServiceLiveAgent",
            "EmbeddedServiceMenuSettings",
            "EmployeeDataSyncProfile",
            "EmployeeFieldAccessSettings",
            "EmployeeUserSettings",
            "EnhancedNotesSettings",
            "EntitlementProcess",
            "EntitlementSettings",
            "EntitlementTemplate",
            "EntityImplements",
            "EscalationRules",
            "ESignatureConfig",
            "ESignatureEnvelopeConfig",
            "EssentialsSettings",
            "EventSettings",
            "ExperienceBundle",
            "ExperienceBundleSettings",
            "ExplainabilityActionDefinition",
            "ExplainabilityActionVersion",
            "ExplainabilityMsgTemplate",
            "ExpressionSetDefinition",
            "ExpressionSetDefinitionVersion",
            "ExpressionSetObjectAlias",
            "ExternalAIModel",
            "ExternalClientApplication",
            "ExternalClientAppSettings",
            "ExternalCredential",
            "ExternalDataConnector",
            "ExternalDataSource",
            "ExternalDataSrcDescriptor",
            "ExternalDataTranField",
            "ExternalDataTranObject",
            "ExternalServiceRegistration",
            "ExtlClntAppMobileConfigurablePolicies",
            "ExtlClntAppMobileSettings",
            "ExtlClntAppOauthConfigurablePolicies",
            "ExtlClntAppOauthSettings",
            "FeatureParameterBoolean",
            "FeatureParameterDate",
            "FeatureParameterInteger",
            "FieldRestrictionRule",
            "FieldServiceMobileExtension",
            "FieldServiceSettings",
            "FieldSet",
            "FieldSrcTrgtRelationship",
            "FilesConnectSettings",
            "FileUploadAndDownloadSecuritySettings",
            "FlexiPage",
            "Flow",
            "FlowCategory",
            "FlowSettings",
            "FlowTest",
            "ForecastingFilter",
            "ForecastingFilterCondition",
            "ForecastingObjectListSettings",
            "ForecastingSettings",
            "ForecastingSourceDefinition",
            "ForecastingType",
            "ForecastingTypeSource",
            "FormulaSettings",
            "FuelType",
            "FuelTypeSustnUom",
            "GatewayProviderPaymentMethodType",
            "GlobalValueSet",
            "GlobalValueSetTranslation",
            "GoogleAppsSettings",
            "Group",
            "HighVelocitySalesSettings",
            "HomePageComponent",
            "HomePageLayout",
            "Icon",
            "IdeasSettings",
            "IdentityProviderSettings",
            "IdentityVerificationProcDef",
            "IframeWhiteListUrlSettings",
            "InboundCertificate",
            "InboundNetworkConnection",
            "IncidentMgmtSettings",
            "IncludeEstTaxInQuoteSettings",
            "IndustriesAutomotiveSettings",
            "IndustriesEinsteinFeatureSettings",
            "IndustriesLoyaltySettings",
            "IndustriesManufacturingSettings",
            "IndustriesSettings",
            "IntegrationProviderDef",
            "InterestTaggingSettings",
            "InternalDataConnector",
            "InventorySettings",
            "InvLatePymntRiskCalcSettings",
            "InvocableActionSettings",
            "IoTSettings",
            "IPAddressRange",
            "KeywordList",
            "KnowledgeSettings",
            "LanguageSettings",
            "Layout",
            "LeadConfigSettings",
            "LeadConvertSettings",
            "Letterhead",
            "LightningBolt",
            "LightningComponentBundle",
            "LightningExperienceSettings",
            "LightningExperienceTheme",
            "LightningMessageChannel",
            "LightningOnboardingConfig",
            "ListView",
            "LiveAgentSettings",
            "LiveChatAgentConfig",
            "LiveChatButton",
            "LiveChatDeployment",
            "LiveChatSensitiveDataRule",
            "LiveMessageSettings",
            "LocationUse",
            "MacroSettings",
            "MailMergeSettings",
            "ManagedTopics",
            "MapsAndLocationSettings",
            "MarketingAppExtActivity",
            "MarketingAppExtension",
            "MarketSegmentDefinition",
            "MatchingRules",
            "MediaAdSalesSettings",
            "MeetingsSettings",
            "MfgProgramTemplate",
            "MfgServiceConsoleSettings",
            "MilestoneType",
            "MktCalcInsightObjectDef",
            "MktDataTranObject",
            "MLDataDefinition",
            "MlDomain",
            "MLPredictionDefinition",
            "MLRecommendationDefinition",
            "MobileApplicationDetail",
            "MobileSecurityAssignment",
            "MobileSecurityPolicy",
            "MobileSettings",
            "MobSecurityCertPinConfig",
            "ModerationRule",
            "MutingPermissionSet",
            "MyDomainDiscoverableLogin",
            "MyDomainSettings",
            "NamedCredential",
            "NameSettings",
            "NavigationMenu",
            "Network",
            "NetworkBranding",
            "NotificationsSettings",
            "NotificationTypeConfig",
            "OauthCustomScope",
            "OauthOidcSettings",
            "ObjectHierarchyRelationship",
            "ObjectLinkingSettings",
            "ObjectSourceTargetMap",
            "OcrSampleDocument",
            "OcrTemplate",
            "OmniChannelSettings",
            "OmniSupervisorConfig",
            "OnlineSalesSettings",
            "OpportunityInsightsSettings",
            "OpportunityScoreSettings",
            "OpportunitySettings",
            "OrderManagementSettings",
            "OrderSettings",
            "OrgSettings",
            "OutboundNetworkConnection",
            "PardotEinsteinSettings",
            "PardotSettings",
            "ParticipantRole",
            "PartyDataModelSettings",
            "PathAssistant",
            "PathAssistantSettings",
            "PaymentGatewayProvider",
            "PaymentsIngestEnabledSettings",
            "PaymentsManagementEnabledSettings",
            "PaymentsSettings",
            "PermissionSet",
            "PermissionSetGroup",
            "PermissionSetLicenseDefinition",
            "PersonAccountOwnerPowerUser",
            "PicklistSettings",
            "PicklistValue",
            "PipelineInspMetricConfig",
            "PlatformCachePartition",
            "PlatformEventChannel",
            "PlatformEventChannelMember",
            "PlatformEventSubscriberConfig",
            "PlatformSlackSettings",
            "PortalDelegablePermissionSet",
            "PortalsSettings",
            "PostTemplate",
            "PredictionBuilderSettings",
            "PresenceDeclineReason",
            "PresenceUserConfig",
            "PrivacySettings",
            "ProductAttributeSet",
            "ProductSettings",
            "ProductSpecificationTypeDefinition",
            "Profile",
            "ProfilePasswordPolicy",
            "ProfileSessionSetting",
            "Prompt",
            "Queue",
            "QueueRoutingConfig",
            "QuickAction",
            "QuickTextSettings",
            "QuoteSettings",
            "RealTimeEventSettings",
            "RecommendationBuilderSettings",
            "RecommendationStrategy",
            "RecordActionDeployment",
            "RecordAlertCategory",
            "RecordAlertDataSource",
            "RecordPageSettings",
            "RecordType",
            "RedirectWhitelistUrl",
            "ReferencedDashboard",
            "RegisteredExternalService",
            "RelatedRecordAssocCriteria",
            "RelationshipGraphDefinition",
            "RemoteSiteSetting",
            "Report",
            "ReportFolder",
            "ReportType",
            "RestrictionRule",
            "RetailExecutionSettings",
            "Role",
            "SalesAgreementSettings",
            "SalesWorkQueueSettings",
            "SamlSsoConfig",
            "SandboxSettings",
            "SchedulingObjective",
            "SchedulingRule",
            "SchemaSettings",
            "ScoreCategory",
            "SearchSettings",
            "SecuritySettings",
            "ServiceAISetupDefinition",
            "ServiceAISetupField",
            "ServiceChannel",
            "ServiceCloudVoiceSettings",
            "ServicePresenceStatus",
            "ServiceProcess",
            "ServiceSetupAssistantSettings",
            "SharingCriteriaRule",
            "SharingGuestRule",
            "SharingOwnerRule",
            "SharingReason",
            "SharingSet",
            "SharingSettings",
            "SharingTerritoryRule",
            "SiteDotCom",
            "SiteSettings",
            "Skill",
            "SlackApp",
            "SocialCustomerServiceSettings",
            "SocialProfileSettings",
            "SourceTrackingSettings",
            "StandardValue",
            "StandardValueSet",
            "StandardValueSetTranslation",
            "StaticResource",
            "StnryAssetEnvSrcCnfg",
            "StreamingAppDataConnector",
            "SubscriptionManagementSettings",
            "SurveySettings",
            "SustainabilityUom",
            "SustnUomConversion",
            "SvcCatalogCategory",
            "SvcCatalogFulfillmentFlow",
            "SvcCatalogItemDef",
            "SynonymDictionary",
            "SystemNotificationSettings",
            "Territory",
            "Territory2",
            "Territory2Model",
            "Territory2Rule",
            "Territory2Settings",
            "Territory2Type",
            "TimelineObjectDefinition",
            "TimeSheetTemplate",
            "TopicsForObjects",
            "TrailheadSettings",
            "TransactionSecurityPolicy",
            "Translations",
            "TrialOrgSettings",
            "UIObjectRelationConfig",
            "UiPlugin",
            "UserAccessPolicy",
            "UserAuthCertificate",
            "UserCriteria",
            "UserEngagementSettings",
            "UserInterfaceSettings",
            "UserManagementSettings",
            "UserProfileSearchScope",
            "UserProvisioningConfig",
            "ValidationRule",
            "VehicleAssetEmssnSrcCnfg",
            "ViewDefinition",
            "VirtualVisitConfig",
            "VoiceSettings",
            "WarrantyLifecycleMgmtSettings",
            "WaveAnalyticAssetCollection",
            "WaveApplication",
            "WaveComponent",
            "WaveDashboard",
            "WaveDataflow",
            "WaveDataset",
            "WaveLens",
            "WaveRecipe",
            "WaveTemplateBundle",
            "WaveXmd",
            "WebLink",
            "WebStoreTemplate",
            "WebToXSettings",
            "WorkDotComSettings",
            "Workflow",
            "WorkflowAlert",
            "WorkflowFieldUpdate",
            "WorkflowFlowAction",
            "WorkflowKnowledgePublish",
            "WorkflowOutboundMessage",
            "WorkflowRule",
            "WorkflowSend",
            "WorkflowTask",
            "WorkforceEngagementSettings",
            "WorkSkillRouting"
        }.AsEnumerable());
    }

    /// <summary>
    /// Gets whether source tracking is enabled in the org represented by the specified identity.
    /// </summary>
    /// <param name="identity">
    /// The Salesforce user identity representing an org.
    /// </param>
    /// <param name="cancellationToken">
    /// The task cancellation token.
    /// </param>
    /// <returns>
    /// Whether source tracking is enabled in the specified identity's org.
    /// </returns>
    public async Task<bool> GetIsSourceTrackingEnabledAsync(SfdcUserIdentity identity, CancellationToken cancellationToken = default)
    {
        // The identity is embedded in the message through its string form, so what appears in the
        // log depends on how SfdcUserIdentity formats itself.
        mLogger.LogDebug($"Checking if source tracking is enabled in '{identity}'.");

        // A fresh client is created for this identity; the class keeps no per-org state between
        // calls.
        var client = await mToolingClientFactory.CreateClientAsync(identity);
        // The answer is taken to be whether the client reports that the SourceMember type exists
        // for this org. Exceptions from the client are not wrapped here, unlike in the methods
        // below, so they reach the caller unchanged.
        return await client.GetTypeExistsAsync<SourceMember>(cancellationToken).ConfigureAwait(false);
    }

    /// <summary>
    /// Gets the current revision number from the specified Salesforce organization.
    /// </summary>
    /// <param name="identity">
    /// The Salesforce user identity representing an org.
    /// </param>
    /// <param name="cancellationToken">
    /// The task cancellation token.
    /// </param>
    /// <returns>
    /// The current revision number from the Salesforce organization.
    /// </returns>
    public async Task<ulong> GetCurrentRevisionNumberAsync(SfdcUserIdentity identity, CancellationToken cancellationToken = default)
    {
        // Logged before contacting the org, so a failure that follows can still be matched to the
        // org it was meant for.
        mLogger.LogDebug($"Getting current revision number from '{identity}'.");

        // The client is created outside the try block, so a failure while creating it is not
        // wrapped by the catch below and reaches the caller as is.
        var client = await mToolingClientFactory.CreateClientAsync(identity);
        // Declared outside the try so the result is still in scope after the catch block, which
        // always throws and so never leaves it unassigned.
        IEnumerable<RevisionCounter> response;
        try
        {
            // A SOQL aggregate query: MAX(RevisionCounter) aliased as Value, so the single result
            // row maps onto the RevisionCounter record's Value property. For example, if the org's
            // SourceMember rows have counters 3, 7 and 12, Value comes back as 12. Value is
            // nullable because MAX over zero rows yields null rather than a number.
            response = await client.QueryAsync<RevisionCounter>("SELECT MAX(RevisionCounter) Value FROM SourceMember", cancellationToken).ConfigureAwait(false);
        }
        catch (Exception ex)
        {
            // Every failure inside the try, cancellation included, is rethrown as a plain
            // Exception that names the org and keeps the original as its inner exception. A caller
            // that catches OperationCanceledException directly therefore will not see it here.
            throw new Exception($"Could not retrieve the current revision number from the org '{identity}'. Ensure that source tracking is enabled in this org.", ex);
        }

        // The aggregate query yields one row, so only the first element is taken.
        var revisionCounter = response.FirstOrDefault();
        // The record is logged through the record type's generated ToString, so the log shows the
        // text form of the record rather than the bare number.
        mLogger.LogDebug($"Current revision number from '{identity}' is {revisionCounter}.");

        // A null maximum becomes 0. With counters 3, 7 and 12 the method returns 12; with no
        // SourceMember rows it returns 0, and passing 0 later as sinceRevisionNumber matches every
        // row whose counter is above 0.
        return revisionCounter.Value ?? 0;
    }

    /// <summary>
    /// Gets the tracked changes in the specified identity's org since the specified revision number.
    /// </summary>
    /// <param name="identity">
    /// The Salesforce user identity representing an org.
    /// </param>
    /// <param name="sinceRevisionNumber">
    /// The revision number to start getting changes since.
    /// If omitted, all changes will be retrieved.
    /// </param>
    /// <param name="cancellationToken">
    /// The task cancellation token.
    /// </param>
    /// <returns>
    /// The tracked changes in the Salesforce organization.
    /// </returns>
    public async Task<IEnumerable<SourceMember>> GetTrackedChangesAsync(SfdcUserIdentity identity, ulong? sinceRevisionNumber, CancellationToken cancellationToken = default)
    {
        // The message shows either the revision number or "all time", depending on whether a
        // starting point was supplied.
        mLogger.LogDebug($"Getting tracked changes from '{identity}' since {(sinceRevisionNumber.HasValue ? $"revision number {sinceRevisionNumber}" : "all time")}.");

        // A null sinceRevisionNumber gives a null filter and so asks for all SourceMember rows.
        // Otherwise the comparison is strictly greater than. For example, 12 becomes
        // "RevisionCounter > 12", so the change at counter 12 itself is left out and only later
        // ones come back.
        var filter = sinceRevisionNumber == null ? null : $"RevisionCounter > {sinceRevisionNumber}";
        // Declared before the try so it remains in scope for the count and the return after the
        // catch block.
        IEnumerable<SourceMember> sourceMemberResults; 
        // As in the other methods, a failure while creating the client happens outside the try and
        // is not wrapped.
        var client = await mToolingClientFactory.CreateClientAsync(identity);
        try
        {
            // The token is passed by name because RetrieveAsync also takes an ordering and a row
            // limit, as its call in GetLatestExternalDeploymentAsync shows. Naming the argument
            // leaves those at their defaults.
            sourceMemberResults = await client.RetrieveAsync<SourceMember>(filter, cancellationToken: cancellationToken).ConfigureAwait(false);
        }
        catch (Exception ex)
        {
            // Any failure from the retrieval, cancellation included, is rethrown as a plain
            // Exception that names the org and carries the original as its inner exception.
            throw new Exception($"Could not retrieve the current revision number from the org '{identity}'. Ensure that source tracking is enabled in this org.", ex);
        }
        
        // Count() walks the returned sequence to log how many rows came back, before the same
        // sequence is returned to the caller.
        mLogger.LogDebug($"Found {sourceMemberResults.Count()} tracked changes from '{identity}'.");

        // Each returned SourceMember has RevisionCounter greater than sinceRevisionNumber when one
        // was given. The highest counter among them can serve as the next starting point.
        return sourceMemberResults;
    }

    /// <summary>
    /// Returns the most recently completed change set deployment that was not a validation-only run
    /// and that succeeded fully or partially, or null when the org has none.
    /// </summary>
    public async Task<DeployRequest> GetLatestExternalDeploymentAsync(SfdcUserIdentity identity, CancellationToken cancellationToken = default)
    {
        // Logged before the client is created, so the intent is recorded even if client creation
        // fails.
        mLogger.LogDebug($"Getting latest successful non-validation changeset '{nameof(DeployRequest)}' from org '{identity}'.");

        // Client creation sits outside the try, so its failures are not wrapped by the catch
        // below.
        var client = await mToolingClientFactory.CreateClientAsync(identity).ConfigureAwait(false);
        try
        {
            // The filter keeps only change set deployments (Type), excludes check-only validation
            // runs (CheckOnly = false), and accepts Succeeded or SucceededPartial status. Field
            // names come from nameof on DeployRequest's properties, so the query holds only while
            // those property names match the Tooling API field names. Sorting by CompletedDate
            // descending with a limit of 1 yields the newest match. With at most one row,
            // SingleOrDefault returns that row or null.
            var latestChangeSet = (await client.RetrieveAsync<DeployRequest>($"{nameof(DeployRequest.Type)} = '{DeployType.Changeset}' AND {nameof(DeployRequest.CheckOnly)} = false AND ({nameof(DeployRequest.Status)} = '{DeployStatus.Succeeded}' OR {nameof(DeployRequest.Status)} = '{DeployStatus.SucceededPartial}')", "CompletedDate DESC", 1, cancellationToken).ConfigureAwait(false)).SingleOrDefault();

            // An empty result is a normal outcome, not an error; it is logged and null is returned
            // to the caller.
            if (latestChangeSet == null)
            {
                mLogger.LogDebug($"There are no successful non-validation changeset '{nameof(DeployRequest)}' records in org '{identity}'.");
            }
            else
            {
                // The ID of the chosen record is logged so it can be matched against the org's
                // deployment history.
                mLogger.LogDebug($"The latest successful non-validation changeset '{nameof(DeployRequest)}' in org '{identity}' has ID '{latestChangeSet.Id}'.");
            }

            // The return sits inside the try, so every failure in the retrieval or the logging
            // above is caught by the handler below.
            return latestChangeSet;
        }
        catch (Exception ex)
        {
            // The original exception is kept as the inner exception, while the message names the
            // org and the kind of record sought.
            throw new Exception($"Could not retrieve latest successful non-validation changeset '{nameof(DeployRequest)}' from org '{identity}'", ex);
        }
    }

    /// <summary>
    /// Shape of the aggregate query's single row. The positional property Value matches the alias
    /// in the SOQL. It is nullable so that an org with no SourceMember rows, where MAX yields null,
    /// can still be mapped.
    /// </summary>
    private record RevisionCounter(ulong? Value);
}
