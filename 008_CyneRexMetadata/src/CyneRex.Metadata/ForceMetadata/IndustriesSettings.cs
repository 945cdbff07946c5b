#pragma warning disable 1591

namespace CyneRex.Metadata.ForceMetadata {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class IndustriesSettings : Metadata {
        
        private bool allowMultipleProducersToWorkOnSamePolicyField;
        
        private bool allowMultipleProducersToWorkOnSamePolicyFieldSpecified;
        
        private bool appointmentDistributionOrgPrefField;
        
        private bool appointmentDistributionOrgPrefFieldSpecified;
        
        private bool captureResourceUtilizationOrgPrefField;
        
        private bool captureResourceUtilizationOrgPrefFieldSpecified;
        
        private bool createCustomerPropertyFromLAPropertyField;
        
        private bool createCustomerPropertyFromLAPropertyFieldSpecified;
        
        private bool createFSCAssetFromLAAssetField;
        
        private bool createFSCAssetFromLAAssetFieldSpecified;
        
        private bool createFSCAssetFromLAPropertyField;
        
        private bool createFSCAssetFromLAPropertyFieldSpecified;
        
        private bool createFSCLiabilityFromLAFinancialField;
        
        private bool createFSCLiabilityFromLAFinancialFieldSpecified;
        
        private bool createFSCLiabilityFromLALiabilityField;
        
        private bool createFSCLiabilityFromLALiabilityFieldSpecified;
        
        private bool createFinancialAccountFromLAAssetField;
        
        private bool createFinancialAccountFromLAAssetFieldSpecified;
        
        private bool createFinancialAccountFromLALiabilityField;
        
        private bool createFinancialAccountFromLALiabilityFieldSpecified;
        
        private bool createFinancialAccountsFromLAFinancialsField;
        
        private bool createFinancialAccountsFromLAFinancialsFieldSpecified;
        
        private bool createFinancialAccountsFromLAPropertyField;
        
        private bool createFinancialAccountsFromLAPropertyFieldSpecified;
        
        private bool enableAIAcceleratorField;
        
        private bool enableAIAcceleratorFieldSpecified;
        
        private bool enableAWSTextractAnalyzeIDPrefField;
        
        private bool enableAWSTextractAnalyzeIDPrefFieldSpecified;
        
        private bool enableAccessToMasterListOfCoverageTypesField;
        
        private bool enableAccessToMasterListOfCoverageTypesFieldSpecified;
        
        private bool enableAccountScoreEnabledField;
        
        private bool enableAccountScoreEnabledFieldSpecified;
        
        private bool enableActionableListField;
        
        private bool enableActionableListFieldSpecified;
        
        private bool enableAnyResourceTypeOrgPrefField;
        
        private bool enableAnyResourceTypeOrgPrefFieldSpecified;
        
        private bool enableAppFrmAnywhereOrgPrefField;
        
        private bool enableAppFrmAnywhereOrgPrefFieldSpecified;
        
        private bool enableAppInviteOrgPrefField;
        
        private bool enableAppInviteOrgPrefFieldSpecified;
        
        private bool enableBlockResourceAvailabilityOrgPrefField;
        
        private bool enableBlockResourceAvailabilityOrgPrefFieldSpecified;
        
        private bool enableBusinessMessengerField;
        
        private bool enableBusinessMessengerFieldSpecified;
        
        private bool enableCalculationUsingParentPolicyOnlyField;
        
        private bool enableCalculationUsingParentPolicyOnlyFieldSpecified;
        
        private bool enableCallReportAdminContextPrefField;
        
        private bool enableCallReportAdminContextPrefFieldSpecified;
        
        private bool enableCareMgmtSlackAccessField;
        
        private bool enableCareMgmtSlackAccessFieldSpecified;
        
        private bool enableChurnPredictionRTField;
        
        private bool enableChurnPredictionRTFieldSpecified;
        
        private bool enableClaimMgmtField;
        
        private bool enableClaimMgmtFieldSpecified;
        
        private bool enableClinicalDataModelField;
        
        private bool enableClinicalDataModelFieldSpecified;
        
        private bool enableCompliantDataSharingForAccountField;
        
        private bool enableCompliantDataSharingForAccountFieldSpecified;
        
        private bool enableCompliantDataSharingForCustomObjectsField;
        
        private bool enableCompliantDataSharingForCustomObjectsFieldSpecified;
        
        private bool enableCompliantDataSharingForFinancialDealField;
        
        private bool enableCompliantDataSharingForFinancialDealFieldSpecified;
        
        private bool enableCompliantDataSharingForInteractionField;
        
        private bool enableCompliantDataSharingForInteractionFieldSpecified;
        
        private bool enableCompliantDataSharingForInteractionSummaryField;
        
        private bool enableCompliantDataSharingForInteractionSummaryFieldSpecified;
        
        private bool enableCompliantDataSharingForOpportunityField;
        
        private bool enableCompliantDataSharingForOpportunityFieldSpecified;
        
        private bool enableComprehendMedicalField;
        
        private bool enableComprehendMedicalFieldSpecified;
        
        private bool enableContactCenterAccessField;
        
        private bool enableContactCenterAccessFieldSpecified;
        
        private bool enableCreateMultiAttendeeEventOrgPrefField;
        
        private bool enableCreateMultiAttendeeEventOrgPrefFieldSpecified;
        
        private bool enableCrisisCenterAccessField;
        
        private bool enableCrisisCenterAccessFieldSpecified;
        
        private bool enableCustomFlowsOnCycleCountField;
        
        private bool enableCustomFlowsOnCycleCountFieldSpecified;
        
        private bool enableCustomFlowsOnExpiryPageField;
        
        private bool enableCustomFlowsOnExpiryPageFieldSpecified;
        
        private bool enableDealManagementField;
        
        private bool enableDealManagementFieldSpecified;
        
        private bool enableDisclsReprtFeatureOffField;
        
        private bool enableDisclsReprtFeatureOffFieldSpecified;
        
        private bool enableDiscoveryFrameworkMetadataField;
        
        private bool enableDiscoveryFrameworkMetadataFieldSpecified;
        
        private bool enableDpeProviderSearchSettingsOrgPrefField;
        
        private bool enableDpeProviderSearchSettingsOrgPrefFieldSpecified;
        
        private bool enableEducationCloudField;
        
        private bool enableEducationCloudFieldSpecified;
        
        private bool enableEinsteinDocReaderField;
        
        private bool enableEinsteinDocReaderFieldSpecified;
        
        private bool enableEinsteinVisitsField;
        
        private bool enableEinsteinVisitsFieldSpecified;
        
        private bool enableEnhancedQuestionCreationField;
        
        private bool enableEnhancedQuestionCreationFieldSpecified;
        
        private bool enableEventManagementOrgPrefField;
        
        private bool enableEventManagementOrgPrefFieldSpecified;
        
        private bool enableEventWriteOrgPrefField;
        
        private bool enableEventWriteOrgPrefFieldSpecified;
        
        private bool enableExistingHealthCloudOrgField;
        
        private bool enableExistingHealthCloudOrgFieldSpecified;
        
        private bool enableFSCInsuranceReportField;
        
        private bool enableFSCInsuranceReportFieldSpecified;
        
        private bool enableFinancialDealCallReportCmpPrefField;
        
        private bool enableFinancialDealCallReportCmpPrefFieldSpecified;
        
        private bool enableFinancialDealCallReportPrefField;
        
        private bool enableFinancialDealCallReportPrefFieldSpecified;
        
        private bool enableFinancialDealRoleHierarchyField;
        
        private bool enableFinancialDealRoleHierarchyFieldSpecified;
        
        private bool enableGnrcDisclsFrmwrkField;
        
        private bool enableGnrcDisclsFrmwrkFieldSpecified;
        
        private bool enableHCReferralScoringField;
        
        private bool enableHCReferralScoringFieldSpecified;
        
        private bool enableIESentimentAnalysisField;
        
        private bool enableIESentimentAnalysisFieldSpecified;
        
        private bool enableIndustriesAssessmentField;
        
        private bool enableIndustriesAssessmentFieldSpecified;
        
        private bool enableIndustriesAssessmentGuestOrgPrefField;
        
        private bool enableIndustriesAssessmentGuestOrgPrefFieldSpecified;
        
        private bool enableIndustriesKYCField;
        
        private bool enableIndustriesKYCFieldSpecified;
        
        private bool enableIndustriesRebatesField;
        
        private bool enableIndustriesRebatesFieldSpecified;
        
        private bool enableIntegratedCareManagementSettingField;
        
        private bool enableIntegratedCareManagementSettingFieldSpecified;
        
        private bool enableInteractionCstmSharingPrefField;
        
        private bool enableInteractionCstmSharingPrefFieldSpecified;
        
        private bool enableInteractionRoleHierarchyField;
        
        private bool enableInteractionRoleHierarchyFieldSpecified;
        
        private bool enableInteractionSummaryPrefField;
        
        private bool enableInteractionSummaryPrefFieldSpecified;
        
        private bool enableInteractionSummaryRoleHierarchyField;
        
        private bool enableInteractionSummaryRoleHierarchyFieldSpecified;
        
        private bool enableManyToManyRelationshipsField;
        
        private bool enableManyToManyRelationshipsFieldSpecified;
        
        private bool enableMedRecSettingField;
        
        private bool enableMedRecSettingFieldSpecified;
        
        private bool enableMedicalDeviceEnabledField;
        
        private bool enableMedicalDeviceEnabledFieldSpecified;
        
        private bool enableMedicationManagementEnabledField;
        
        private bool enableMedicationManagementEnabledFieldSpecified;
        
        private bool enableMortgageRlaTotalsOrgPrefField;
        
        private bool enableMortgageRlaTotalsOrgPrefFieldSpecified;
        
        private bool enableMulesoftFhirR4ApisField;
        
        private bool enableMulesoftFhirR4ApisFieldSpecified;
        
        private bool enableMultiResourceOrgPrefField;
        
        private bool enableMultiResourceOrgPrefFieldSpecified;
        
        private bool enableMultipleCareProgramEnrolleeOrgPrefField;
        
        private bool enableMultipleCareProgramEnrolleeOrgPrefFieldSpecified;
        
        private bool enableMultipleTopicsForShiftsOrgPrefField;
        
        private bool enableMultipleTopicsForShiftsOrgPrefFieldSpecified;
        
        private bool enableObjectDetectionField;
        
        private bool enableObjectDetectionFieldSpecified;
        
        private bool enableOverbookingOrgPrefField;
        
        private bool enableOverbookingOrgPrefFieldSpecified;
        
        private bool enablePatientAppointmentSchedulingOrgPrefField;
        
        private bool enablePatientAppointmentSchedulingOrgPrefFieldSpecified;
        
        private bool enablePatientServicesOrchestrationField;
        
        private bool enablePatientServicesOrchestrationFieldSpecified;
        
        private bool enablePolicyAdministrationField;
        
        private bool enablePolicyAdministrationFieldSpecified;
        
        private bool enableProviderSearchSyncOrgPrefField;
        
        private bool enableProviderSearchSyncOrgPrefFieldSpecified;
        
        private bool enableRBLUsingCalcServiceField;
        
        private bool enableRBLUsingCalcServiceFieldSpecified;
        
        private bool enableRecordRollupField;
        
        private bool enableRecordRollupFieldSpecified;
        
        private bool enableReferralScoringField;
        
        private bool enableReferralScoringFieldSpecified;
        
        private bool enableSCAssignFootprintField;
        
        private bool enableSCAssignFootprintFieldSpecified;
        
        private bool enableSCBEIEnabledField;
        
        private bool enableSCBEIEnabledFieldSpecified;
        
        private bool enableSCCarbonAccountingField;
        
        private bool enableSCCarbonAccountingFieldSpecified;
        
        private bool enableSCCarbonCreditAllocField;
        
        private bool enableSCCarbonCreditAllocFieldSpecified;
        
        private bool enableSCCreateFootprintField;
        
        private bool enableSCCreateFootprintFieldSpecified;
        
        private bool enableSCDGFField;
        
        private bool enableSCDGFFieldSpecified;
        
        private bool enableSCEmssnsForecastingField;
        
        private bool enableSCEmssnsForecastingFieldSpecified;
        
        private bool enableSCExpansionUseCaseField;
        
        private bool enableSCExpansionUseCaseFieldSpecified;
        
        private bool enableSCExternalEngMgmtField;
        
        private bool enableSCExternalEngMgmtFieldSpecified;
        
        private bool enableSCGenrateCnsmpRcdField;
        
        private bool enableSCGenrateCnsmpRcdFieldSpecified;
        
        private bool enableSCSNGManagementField;
        
        private bool enableSCSNGManagementFieldSpecified;
        
        private bool enableSCScope3HubEnabledField;
        
        private bool enableSCScope3HubEnabledFieldSpecified;
        
        private bool enableSCSplitCnsmpRcdField;
        
        private bool enableSCSplitCnsmpRcdFieldSpecified;
        
        private bool enableSCTargetSettingField;
        
        private bool enableSCTargetSettingFieldSpecified;
        
        private bool enableSCWasteManagementField;
        
        private bool enableSCWasteManagementFieldSpecified;
        
        private bool enableSCWaterManagementField;
        
        private bool enableSCWaterManagementFieldSpecified;
        
        private bool enableSentimentAnalysisField;
        
        private bool enableSentimentAnalysisFieldSpecified;
        
        private bool enableShareSaWithArOrgPrefField;
        
        private bool enableShareSaWithArOrgPrefFieldSpecified;
        
        private bool enableSlackForCibField;
        
        private bool enableSlackForCibFieldSpecified;
        
        private bool enableSmartTagsField;
        
        private bool enableSmartTagsFieldSpecified;
        
        private bool enableSustainabilityCloudField;
        
        private bool enableSustainabilityCloudFieldSpecified;
        
        private bool enableSyncInteractionsPrefField;
        
        private bool enableSyncInteractionsPrefFieldSpecified;
        
        private bool enableTearSheetPrefField;
        
        private bool enableTearSheetPrefFieldSpecified;
        
        private bool enableTextExtractField;
        
        private bool enableTextExtractFieldSpecified;
        
        private bool enableTimelinePrefField;
        
        private bool enableTimelinePrefFieldSpecified;
        
        private bool enableTopicOrTemplateField;
        
        private bool enableTopicOrTemplateFieldSpecified;
        
        private bool enableTopicTimeSlotField;
        
        private bool enableTopicTimeSlotFieldSpecified;
        
        private bool enableUMPayerAppAccessOrgPreferenceField;
        
        private bool enableUMPayerAppAccessOrgPreferenceFieldSpecified;
        
        private bool enableVideoVisitsOrgPrefField;
        
        private bool enableVideoVisitsOrgPrefFieldSpecified;
        
        private bool enableVisitCalendarSyncField;
        
        private bool enableVisitCalendarSyncFieldSpecified;
        
        private bool enableVisitInventoryEnabledField;
        
        private bool enableVisitInventoryEnabledFieldSpecified;
        
        private bool loanApplicantAddressAutoCreationField;
        
        private bool loanApplicantAddressAutoCreationFieldSpecified;
        
        private bool loanApplicantAutoCreationField;
        
        private bool loanApplicantAutoCreationFieldSpecified;
        
        private bool rlaEditIfAccHasEditField;
        
        private bool rlaEditIfAccHasEditFieldSpecified;
        
        private bool transformRBLtoDPEField;
        
        private bool transformRBLtoDPEFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool allowMultipleProducersToWorkOnSamePolicy {
            get {
                return this.allowMultipleProducersToWorkOnSamePolicyField;
            }
            set {
                this.allowMultipleProducersToWorkOnSamePolicyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool allowMultipleProducersToWorkOnSamePolicySpecified {
            get {
                return this.allowMultipleProducersToWorkOnSamePolicyFieldSpecified;
            }
            set {
                this.allowMultipleProducersToWorkOnSamePolicyFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool appointmentDistributionOrgPref {
            get {
                return this.appointmentDistributionOrgPrefField;
            }
            set {
                this.appointmentDistributionOrgPrefField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool appointmentDistributionOrgPrefSpecified {
            get {
                return this.appointmentDistributionOrgPrefFieldSpecified;
            }
            set {
                this.appointmentDistributionOrgPrefFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool captureResourceUtilizationOrgPref {
            get {
                return this.captureResourceUtilizationOrgPrefField;
            }
            set {
                this.captureResourceUtilizationOrgPrefField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool captureResourceUtilizationOrgPrefSpecified {
            get {
                return this.captureResourceUtilizationOrgPrefFieldSpecified;
            }
            set {
                this.captureResourceUtilizationOrgPrefFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool createCustomerPropertyFromLAProperty {
            get {
                return this.createCustomerPropertyFromLAPropertyField;
            }
            set {
                this.createCustomerPropertyFromLAPropertyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool createCustomerPropertyFromLAPropertySpecified {
            get {
                return this.createCustomerPropertyFromLAPropertyFieldSpecified;
            }
            set {
                this.createCustomerPropertyFromLAPropertyFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool createFSCAssetFromLAAsset {
            get {
                return this.createFSCAssetFromLAAssetField;
            }
            set {
                this.createFSCAssetFromLAAssetField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool createFSCAssetFromLAAssetSpecified {
            get {
                return this.createFSCAssetFromLAAssetFieldSpecified;
            }
            set {
                this.createFSCAssetFromLAAssetFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool createFSCAssetFromLAProperty {
            get {
                return this.createFSCAssetFromLAPropertyField;
            }
            set {
                this.createFSCAssetFromLAPropertyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool createFSCAssetFromLAPropertySpecified {
            get {
                return this.createFSCAssetFromLAPropertyFieldSpecified;
            }
            set {
                this.createFSCAssetFromLAPropertyFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool createFSCLiabilityFromLAFinancial {
            get {
                return this.createFSCLiabilityFromLAFinancialField;
            }
            set {
                this.createFSCLiabilityFromLAFinancialField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool createFSCLiabilityFromLAFinancialSpecified {
            get {
                return this.createFSCLiabilityFromLAFinancialFieldSpecified;
            }
            set {
                this.createFSCLiabilityFromLAFinancialFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool createFSCLiabilityFromLALiability {
            get {
                return this.createFSCLiabilityFromLALiabilityField;
            }
            set {
                this.createFSCLiabilityFromLALiabilityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool createFSCLiabilityFromLALiabilitySpecified {
            get {
                return this.createFSCLiabilityFromLALiabilityFieldSpecified;
            }
            set {
                this.createFSCLiabilityFromLALiabilityFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public bool createFinancialAccountFromLAAsset {
            get {
                return this.createFinancialAccountFromLAAssetField;
            }
            set {
                this.createFinancialAccountFromLAAssetField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool createFinancialAccountFromLAAssetSpecified {
            get {
                return this.createFinancialAccountFromLAAssetFieldSpecified;
            }
            set {
                this.createFinancialAccountFromLAAssetFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public bool createFinancialAccountFromLALiability {
            get {
                return this.createFinancialAccountFromLALiabilityField;
            }
            set {
                this.createFinancialAccountFromLALiabilityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool createFinancialAccountFromLALiabilitySpecified {
            get {
                return this.createFinancialAccountFromLALiabilityFieldSpecified;
            }
            set {
                this.createFinancialAccountFromLALiabilityFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public bool createFinancialAccountsFromLAFinancials {
            get {
                return this.createFinancialAccountsFromLAFinancialsField;
            }
            set {
                this.createFinancialAccountsFromLAFinancialsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool createFinancialAccountsFromLAFinancialsSpecified {
            get {
                return this.createFinancialAccountsFromLAFinancialsFieldSpecified;
            }
            set {
                this.createFinancialAccountsFromLAFinancialsFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public bool createFinancialAccountsFromLAProperty {
            get {
                return this.createFinancialAccountsFromLAPropertyField;
            }
            set {
                this.createFinancialAccountsFromLAPropertyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool createFinancialAccountsFromLAPropertySpecified {
            get {
                return this.createFinancialAccountsFromLAPropertyFieldSpecified;
            }
            set {
                this.createFinancialAccountsFromLAPropertyFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public bool enableAIAccelerator {
            get {
                return this.enableAIAcceleratorField;
            }
            set {
                this.enableAIAcceleratorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableAIAcceleratorSpecified {
            get {
                return this.enableAIAcceleratorFieldSpecified;
            }
            set {
                this.enableAIAcceleratorFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public bool enableAWSTextractAnalyzeIDPref {
            get {
                return this.enableAWSTextractAnalyzeIDPrefField;
            }
            set {
                this.enableAWSTextractAnalyzeIDPrefField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableAWSTextractAnalyzeIDPrefSpecified {
            get {
                return this.enableAWSTextractAnalyzeIDPrefFieldSpecified;
            }
            set {
                this.enableAWSTextractAnalyzeIDPrefFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public bool enableAccessToMasterListOfCoverageTypes {
            get {
                return this.enableAccessToMasterListOfCoverageTypesField;
            }
            set {
                this.enableAccessToMasterListOfCoverageTypesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableAccessToMasterListOfCoverageTypesSpecified {
            get {
                return this.enableAccessToMasterListOfCoverageTypesFieldSpecified;
            }
            set {
                this.enableAccessToMasterListOfCoverageTypesFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public bool enableAccountScoreEnabled {
            get {
                return this.enableAccountScoreEnabledField;
            }
            set {
                this.enableAccountScoreEnabledField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableAccountScoreEnabledSpecified {
            get {
                return this.enableAccountScoreEnabledFieldSpecified;
            }
            set {
                this.enableAccountScoreEnabledFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public bool enableActionableList {
            get {
                return this.enableActionableListField;
            }
            set {
                this.enableActionableListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableActionableListSpecified {
            get {
                return this.enableActionableListFieldSpecified;
            }
            set {
                this.enableActionableListFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public bool enableAnyResourceTypeOrgPref {
            get {
                return this.enableAnyResourceTypeOrgPrefField;
            }
            set {
                this.enableAnyResourceTypeOrgPrefField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableAnyResourceTypeOrgPrefSpecified {
            get {
                return this.enableAnyResourceTypeOrgPrefFieldSpecified;
            }
            set {
                this.enableAnyResourceTypeOrgPrefFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public bool enableAppFrmAnywhereOrgPref {
            get {
                return this.enableAppFrmAnywhereOrgPrefField;
            }
            set {
                this.enableAppFrmAnywhereOrgPrefField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableAppFrmAnywhereOrgPrefSpecified {
            get {
                return this.enableAppFrmAnywhereOrgPrefFieldSpecified;
            }
            set {
                this.enableAppFrmAnywhereOrgPrefFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public bool enableAppInviteOrgPref {
            get {
                return this.enableAppInviteOrgPrefField;
            }
            set {
                this.enableAppInviteOrgPrefField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableAppInviteOrgPrefSpecified {
            get {
                return this.enableAppInviteOrgPrefFieldSpecified;
            }
            set {
                this.enableAppInviteOrgPrefFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public bool enableBlockResourceAvailabilityOrgPref {
            get {
                return this.enableBlockResourceAvailabilityOrgPrefField;
            }
            set {
                this.enableBlockResourceAvailabilityOrgPrefField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableBlockResourceAvailabilityOrgPrefSpecified {
            get {
                return this.enableBlockResourceAvailabilityOrgPrefFieldSpecified;
            }
            set {
                this.enableBlockResourceAvailabilityOrgPrefFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public bool enableBusinessMessenger {
            get {
                return this.enableBusinessMessengerField;
            }
            set {
                this.enableBusinessMessengerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableBusinessMessengerSpecified {
            get {
                return this.enableBusinessMessengerFieldSpecified;
            }
            set {
                this.enableBusinessMessengerFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public bool enableCalculationUsingParentPolicyOnly {
            get {
                return this.enableCalculationUsingParentPolicyOnlyField;
            }
            set {
                this.enableCalculationUsingParentPolicyOnlyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableCalculationUsingParentPolicyOnlySpecified {
            get {
                return this.enableCalculationUsingParentPolicyOnlyFieldSpecified;
            }
            set {
                this.enableCalculationUsingParentPolicyOnlyFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public bool enableCallReportAdminContextPref {
            get {
                return this.enableCallReportAdminContextPrefField;
            }
            set {
                this.enableCallReportAdminContextPrefField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableCallReportAdminContextPrefSpecified {
            get {
                return this.enableCallReportAdminContextPrefFieldSpecified;
            }
            set {
                this.enableCallReportAdminContextPrefFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public bool enableCareMgmtSlackAccess {
            get {
                return this.enableCareMgmtSlackAccessField;
            }
            set {
                this.enableCareMgmtSlackAccessField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableCareMgmtSlackAccessSpecified {
            get {
                return this.enableCareMgmtSlackAccessFieldSpecified;
            }
            set {
                this.enableCareMgmtSlackAccessFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public bool enableChurnPredictionRT {
            get {
                return this.enableChurnPredictionRTField;
            }
            set {
                this.enableChurnPredictionRTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableChurnPredictionRTSpecified {
            get {
                return this.enableChurnPredictionRTFieldSpecified;
            }
            set {
                this.enableChurnPredictionRTFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public bool enableClaimMgmt {
            get {
                return this.enableClaimMgmtField;
            }
            set {
                this.enableClaimMgmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableClaimMgmtSpecified {
            get {
                return this.enableClaimMgmtFieldSpecified;
            }
            set {
                this.enableClaimMgmtFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public bool enableClinicalDataModel {
            get {
                return this.enableClinicalDataModelField;
            }
            set {
                this.enableClinicalDataModelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableClinicalDataModelSpecified {
            get {
                return this.enableClinicalDataModelFieldSpecified;
            }
            set {
                this.enableClinicalDataModelFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public bool enableCompliantDataSharingForAccount {
            get {
                return this.enableCompliantDataSharingForAccountField;
            }
            set {
                this.enableCompliantDataSharingForAccountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableCompliantDataSharingForAccountSpecified {
            get {
                return this.enableCompliantDataSharingForAccountFieldSpecified;
            }
            set {
                this.enableCompliantDataSharingForAccountFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public bool enableCompliantDataSharingForCustomObjects {
            get {
                return this.enableCompliantDataSharingForCustomObjectsField;
            }
            set {
                this.enableCompliantDataSharingForCustomObjectsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableCompliantDataSharingForCustomObjectsSpecified {
            get {
                return this.enableCompliantDataSharingForCustomObjectsFieldSpecified;
            }
            set {
                this.enableCompliantDataSharingForCustomObjectsFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public bool enableCompliantDataSharingForFinancialDeal {
            get {
                return this.enableCompliantDataSharingForFinancialDealField;
            }
            set {
                this.enableCompliantDataSharingForFinancialDealField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableCompliantDataSharingForFinancialDealSpecified {
            get {
                return this.enableCompliantDataSharingForFinancialDealFieldSpecified;
            }
            set {
                this.enableCompliantDataSharingForFinancialDealFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public bool enableCompliantDataSharingForInteraction {
            get {
                return this.enableCompliantDataSharingForInteractionField;
            }
            set {
                this.enableCompliantDataSharingForInteractionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableCompliantDataSharingForInteractionSpecified {
            get {
                return this.enableCompliantDataSharingForInteractionFieldSpecified;
            }
            set {
                this.enableCompliantDataSharingForInteractionFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public bool enableCompliantDataSharingForInteractionSummary {
            get {
                return this.enableCompliantDataSharingForInteractionSummaryField;
            }
            set {
                this.enableCompliantDataSharingForInteractionSummaryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableCompliantDataSharingForInteractionSummarySpecified {
            get {
                return this.enableCompliantDataSharingForInteractionSummaryFieldSpecified;
            }
            set {
                this.enableCompliantDataSharingForInteractionSummaryFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public bool enableCompliantDataSharingForOpportunity {
            get {
                return this.enableCompliantDataSharingForOpportunityField;
            }
            set {
                this.enableCompliantDataSharingForOpportunityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableCompliantDataSharingForOpportunitySpecified {
            get {
                return this.enableCompliantDataSharingForOpportunityFieldSpecified;
            }
            set {
                this.enableCompliantDataSharingForOpportunityFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public bool enableComprehendMedical {
            get {
                return this.enableComprehendMedicalField;
            }
            set {
                this.enableComprehendMedicalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableComprehendMedicalSpecified {
            get {
                return this.enableComprehendMedicalFieldSpecified;
            }
            set {
                this.enableComprehendMedicalFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public bool enableContactCenterAccess {
            get {
                return this.enableContactCenterAccessField;
            }
            set {
                this.enableContactCenterAccessField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableContactCenterAccessSpecified {
            get {
                return this.enableContactCenterAccessFieldSpecified;
            }
            set {
                this.enableContactCenterAccessFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
        public bool enableCreateMultiAttendeeEventOrgPref {
            get {
                return this.enableCreateMultiAttendeeEventOrgPrefField;
            }
            set {
                this.enableCreateMultiAttendeeEventOrgPrefField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableCreateMultiAttendeeEventOrgPrefSpecified {
            get {
                return this.enableCreateMultiAttendeeEventOrgPrefFieldSpecified;
            }
            set {
                this.enableCreateMultiAttendeeEventOrgPrefFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
        public bool enableCrisisCenterAccess {
            get {
                return this.enableCrisisCenterAccessField;
            }
            set {
                this.enableCrisisCenterAccessField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableCrisisCenterAccessSpecified {
            get {
                return this.enableCrisisCenterAccessFieldSpecified;
            }
            set {
                this.enableCrisisCenterAccessFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
        public bool enableCustomFlowsOnCycleCount {
            get {
                return this.enableCustomFlowsOnCycleCountField;
            }
            set {
                this.enableCustomFlowsOnCycleCountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableCustomFlowsOnCycleCountSpecified {
            get {
                return this.enableCustomFlowsOnCycleCountFieldSpecified;
            }
            set {
                this.enableCustomFlowsOnCycleCountFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=39)]
        public bool enableCustomFlowsOnExpiryPage {
            get {
                return this.enableCustomFlowsOnExpiryPageField;
            }
            set {
                this.enableCustomFlowsOnExpiryPageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableCustomFlowsOnExpiryPageSpecified {
            get {
                return this.enableCustomFlowsOnExpiryPageFieldSpecified;
            }
            set {
                this.enableCustomFlowsOnExpiryPageFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=40)]
        public bool enableDealManagement {
            get {
                return this.enableDealManagementField;
            }
            set {
                this.enableDealManagementField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableDealManagementSpecified {
            get {
                return this.enableDealManagementFieldSpecified;
            }
            set {
                this.enableDealManagementFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=41)]
        public bool enableDisclsReprtFeatureOff {
            get {
                return this.enableDisclsReprtFeatureOffField;
            }
            set {
                this.enableDisclsReprtFeatureOffField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableDisclsReprtFeatureOffSpecified {
            get {
                return this.enableDisclsReprtFeatureOffFieldSpecified;
            }
            set {
                this.enableDisclsReprtFeatureOffFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=42)]
        public bool enableDiscoveryFrameworkMetadata {
            get {
                return this.enableDiscoveryFrameworkMetadataField;
            }
            set {
                this.enableDiscoveryFrameworkMetadataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableDiscoveryFrameworkMetadataSpecified {
            get {
                return this.enableDiscoveryFrameworkMetadataFieldSpecified;
            }
            set {
                this.enableDiscoveryFrameworkMetadataFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=43)]
        public bool enableDpeProviderSearchSettingsOrgPref {
            get {
                return this.enableDpeProviderSearchSettingsOrgPrefField;
            }
            set {
                this.enableDpeProviderSearchSettingsOrgPrefField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableDpeProviderSearchSettingsOrgPrefSpecified {
            get {
                return this.enableDpeProviderSearchSettingsOrgPrefFieldSpecified;
            }
            set {
                this.enableDpeProviderSearchSettingsOrgPrefFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=44)]
        public bool enableEducationCloud {
            get {
                return this.enableEducationCloudField;
            }
            set {
                this.enableEducationCloudField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableEducationCloudSpecified {
            get {
                return this.enableEducationCloudFieldSpecified;
            }
            set {
                this.enableEducationCloudFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=45)]
        public bool enableEinsteinDocReader {
            get {
                return this.enableEinsteinDocReaderField;
            }
            set {
                this.enableEinsteinDocReaderField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableEinsteinDocReaderSpecified {
            get {
                return this.enableEinsteinDocReaderFieldSpecified;
            }
            set {
                this.enableEinsteinDocReaderFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=46)]
        public bool enableEinsteinVisits {
            get {
                return this.enableEinsteinVisitsField;
            }
            set {
                this.enableEinsteinVisitsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableEinsteinVisitsSpecified {
            get {
                return this.enableEinsteinVisitsFieldSpecified;
            }
            set {
                this.enableEinsteinVisitsFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=47)]
        public bool enableEnhancedQuestionCreation {
            get {
                return this.enableEnhancedQuestionCreationField;
            }
            set {
                this.enableEnhancedQuestionCreationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableEnhancedQuestionCreationSpecified {
            get {
                return this.enableEnhancedQuestionCreationFieldSpecified;
            }
            set {
                this.enableEnhancedQuestionCreationFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=48)]
        public bool enableEventManagementOrgPref {
            get {
                return this.enableEventManagementOrgPrefField;
            }
            set {
                this.enableEventManagementOrgPrefField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableEventManagementOrgPrefSpecified {
            get {
                return this.enableEventManagementOrgPrefFieldSpecified;
            }
            set {
                this.enableEventManagementOrgPrefFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=49)]
        public bool enableEventWriteOrgPref {
            get {
                return this.enableEventWriteOrgPrefField;
            }
            set {
                this.enableEventWriteOrgPrefField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableEventWriteOrgPrefSpecified {
            get {
                return this.enableEventWriteOrgPrefFieldSpecified;
            }
            set {
                this.enableEventWriteOrgPrefFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=50)]
        public bool enableExistingHealthCloudOrg {
            get {
                return this.enableExistingHealthCloudOrgField;
            }
            set {
                this.enableExistingHealthCloudOrgField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableExistingHealthCloudOrgSpecified {
            get {
                return this.enableExistingHealthCloudOrgFieldSpecified;
            }
            set {
                this.enableExistingHealthCloudOrgFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=51)]
        public bool enableFSCInsuranceReport {
            get {
                return this.enableFSCInsuranceReportField;
            }
            set {
                this.enableFSCInsuranceReportField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableFSCInsuranceReportSpecified {
            get {
                return this.enableFSCInsuranceReportFieldSpecified;
            }
            set {
                this.enableFSCInsuranceReportFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=52)]
        public bool enableFinancialDealCallReportCmpPref {
            get {
                return this.enableFinancialDealCallReportCmpPrefField;
            }
            set {
                this.enableFinancialDealCallReportCmpPrefField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableFinancialDealCallReportCmpPrefSpecified {
            get {
                return this.enableFinancialDealCallReportCmpPrefFieldSpecified;
            }
            set {
                this.enableFinancialDealCallReportCmpPrefFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=53)]
        public bool enableFinancialDealCallReportPref {
            get {
                return this.enableFinancialDealCallReportPrefField;
            }
            set {
                this.enableFinancialDealCallReportPrefField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableFinancialDealCallReportPrefSpecified {
            get {
                return this.enableFinancialDealCallReportPrefFieldSpecified;
            }
            set {
                this.enableFinancialDealCallReportPrefFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=54)]
        public bool enableFinancialDealRoleHierarchy {
            get {
                return this.enableFinancialDealRoleHierarchyField;
            }
            set {
                this.enableFinancialDealRoleHierarchyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableFinancialDealRoleHierarchySpecified {
            get {
                return this.enableFinancialDealRoleHierarchyFieldSpecified;
            }
            set {
                this.enableFinancialDealRoleHierarchyFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=55)]
        public bool enableGnrcDisclsFrmwrk {
            get {
                return this.enableGnrcDisclsFrmwrkField;
            }
            set {
                this.enableGnrcDisclsFrmwrkField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableGnrcDisclsFrmwrkSpecified {
            get {
                return this.enableGnrcDisclsFrmwrkFieldSpecified;
            }
            set {
                this.enableGnrcDisclsFrmwrkFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=56)]
        public bool enableHCReferralScoring {
            get {
                return this.enableHCReferralScoringField;
            }
            set {
                this.enableHCReferralScoringField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableHCReferralScoringSpecified {
            get {
                return this.enableHCReferralScoringFieldSpecified;
            }
            set {
                this.enableHCReferralScoringFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=57)]
        public bool enableIESentimentAnalysis {
            get {
                return this.enableIESentimentAnalysisField;
            }
            set {
                this.enableIESentimentAnalysisField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableIESentimentAnalysisSpecified {
            get {
                return this.enableIESentimentAnalysisFieldSpecified;
            }
            set {
                this.enableIESentimentAnalysisFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=58)]
        public bool enableIndustriesAssessment {
            get {
                return this.enableIndustriesAssessmentField;
            }
            set {
                this.enableIndustriesAssessmentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableIndustriesAssessmentSpecified {
            get {
                return this.enableIndustriesAssessmentFieldSpecified;
            }
            set {
                this.enableIndustriesAssessmentFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=59)]
        public bool enableIndustriesAssessmentGuestOrgPref {
            get {
                return this.enableIndustriesAssessmentGuestOrgPrefField;
            }
            set {
                this.enableIndustriesAssessmentGuestOrgPrefField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableIndustriesAssessmentGuestOrgPrefSpecified {
            get {
                return this.enableIndustriesAssessmentGuestOrgPrefFieldSpecified;
            }
            set {
                this.enableIndustriesAssessmentGuestOrgPrefFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=60)]
        public bool enableIndustriesKYC {
            get {
                return this.enableIndustriesKYCField;
            }
            set {
                this.enableIndustriesKYCField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableIndustriesKYCSpecified {
            get {
                return this.enableIndustriesKYCFieldSpecified;
            }
            set {
                this.enableIndustriesKYCFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=61)]
        public bool enableIndustriesRebates {
            get {
                return this.enableIndustriesRebatesField;
            }
            set {
                this.enableIndustriesRebatesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableIndustriesRebatesSpecified {
            get {
                return this.enableIndustriesRebatesFieldSpecified;
            }
            set {
                this.enableIndustriesRebatesFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=62)]
        public bool enableIntegratedCareManagementSetting {
            get {
                return this.enableIntegratedCareManagementSettingField;
            }
            set {
                this.enableIntegratedCareManagementSettingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableIntegratedCareManagementSettingSpecified {
            get {
                return this.enableIntegratedCareManagementSettingFieldSpecified;
            }
            set {
                this.enableIntegratedCareManagementSettingFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=63)]
        public bool enableInteractionCstmSharingPref {
            get {
                return this.enableInteractionCstmSharingPrefField;
            }
            set {
                this.enableInteractionCstmSharingPrefField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableInteractionCstmSharingPrefSpecified {
            get {
                return this.enableInteractionCstmSharingPrefFieldSpecified;
            }
            set {
                this.enableInteractionCstmSharingPrefFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=64)]
        public bool enableInteractionRoleHierarchy {
            get {
                return this.enableInteractionRoleHierarchyField;
            }
            set {
                this.enableInteractionRoleHierarchyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableInteractionRoleHierarchySpecified {
            get {
                return this.enableInteractionRoleHierarchyFieldSpecified;
            }
            set {
                this.enableInteractionRoleHierarchyFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=65)]
        public bool enableInteractionSummaryPref {
            get {
                return this.enableInteractionSummaryPrefField;
            }
            set {
                this.enableInteractionSummaryPrefField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableInteractionSummaryPrefSpecified {
            get {
                return this.enableInteractionSummaryPrefFieldSpecified;
            }
            set {
                this.enableInteractionSummaryPrefFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=66)]
        public bool enableInteractionSummaryRoleHierarchy {
            get {
                return this.enableInteractionSummaryRoleHierarchyField;
            }
            set {
                this.enableInteractionSummaryRoleHierarchyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableInteractionSummaryRoleHierarchySpecified {
            get {
                return this.enableInteractionSummaryRoleHierarchyFieldSpecified;
            }
            set {
                this.enableInteractionSummaryRoleHierarchyFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=67)]
        public bool enableManyToManyRelationships {
            get {
                return this.enableManyToManyRelationshipsField;
            }
            set {
                this.enableManyToManyRelationshipsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableManyToManyRelationshipsSpecified {
            get {
                return this.enableManyToManyRelationshipsFieldSpecified;
            }
            set {
                this.enableManyToManyRelationshipsFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=68)]
        public bool enableMedRecSetting {
            get {
                return this.enableMedRecSettingField;
            }
            set {
                this.enableMedRecSettingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableMedRecSettingSpecified {
            get {
                return this.enableMedRecSettingFieldSpecified;
            }
            set {
                this.enableMedRecSettingFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=69)]
        public bool enableMedicalDeviceEnabled {
            get {
                return this.enableMedicalDeviceEnabledField;
            }
            set {
                this.enableMedicalDeviceEnabledField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableMedicalDeviceEnabledSpecified {
            get {
                return this.enableMedicalDeviceEnabledFieldSpecified;
            }
            set {
                this.enableMedicalDeviceEnabledFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=70)]
        public bool enableMedicationManagementEnabled {
            get {
                return this.enableMedicationManagementEnabledField;
            }
            set {
                this.enableMedicationManagementEnabledField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableMedicationManagementEnabledSpecified {
            get {
                return this.enableMedicationManagementEnabledFieldSpecified;
            }
            set {
                this.enableMedicationManagementEnabledFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=71)]
        public bool enableMortgageRlaTotalsOrgPref {
            get {
                return this.enableMortgageRlaTotalsOrgPrefField;
            }
            set {
                this.enableMortgageRlaTotalsOrgPrefField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableMortgageRlaTotalsOrgPrefSpecified {
            get {
                return this.enableMortgageRlaTotalsOrgPrefFieldSpecified;
            }
            set {
                this.enableMortgageRlaTotalsOrgPrefFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=72)]
        public bool enableMulesoftFhirR4Apis {
            get {
                return this.enableMulesoftFhirR4ApisField;
            }
            set {
                this.enableMulesoftFhirR4ApisField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableMulesoftFhirR4ApisSpecified {
            get {
                return this.enableMulesoftFhirR4ApisFieldSpecified;
            }
            set {
                this.enableMulesoftFhirR4ApisFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=73)]
        public bool enableMultiResourceOrgPref {
            get {
                return this.enableMultiResourceOrgPrefField;
            }
            set {
                this.enableMultiResourceOrgPrefField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableMultiResourceOrgPrefSpecified {
            get {
                return this.enableMultiResourceOrgPrefFieldSpecified;
            }
            set {
                this.enableMultiResourceOrgPrefFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=74)]
        public bool enableMultipleCareProgramEnrolleeOrgPref {
            get {
                return this.enableMultipleCareProgramEnrolleeOrgPrefField;
            }
            set {
                this.enableMultipleCareProgramEnrolleeOrgPrefField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableMultipleCareProgramEnrolleeOrgPrefSpecified {
            get {
                return this.enableMultipleCareProgramEnrolleeOrgPrefFieldSpecified;
            }
            set {
                this.enableMultipleCareProgramEnrolleeOrgPrefFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=75)]
        public bool enableMultipleTopicsForShiftsOrgPref {
            get {
                return this.enableMultipleTopicsForShiftsOrgPrefField;
            }
            set {
                this.enableMultipleTopicsForShiftsOrgPrefField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableMultipleTopicsForShiftsOrgPrefSpecified {
            get {
                return this.enableMultipleTopicsForShiftsOrgPrefFieldSpecified;
            }
            set {
                this.enableMultipleTopicsForShiftsOrgPrefFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=76)]
        public bool enableObjectDetection {
            get {
                return this.enableObjectDetectionField;
            }
            set {
                this.enableObjectDetectionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableObjectDetectionSpecified {
            get {
                return this.enableObjectDetectionFieldSpecified;
            }
            set {
                this.enableObjectDetectionFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=77)]
        public bool enableOverbookingOrgPref {
            get {
                return this.enableOverbookingOrgPrefField;
            }
            set {
                this.enableOverbookingOrgPrefField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableOverbookingOrgPrefSpecified {
            get {
                return this.enableOverbookingOrgPrefFieldSpecified;
            }
            set {
                this.enableOverbookingOrgPrefFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=78)]
        public bool enablePatientAppointmentSchedulingOrgPref {
            get {
                return this.enablePatientAppointmentSchedulingOrgPrefField;
            }
            set {
                this.enablePatientAppointmentSchedulingOrgPrefField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enablePatientAppointmentSchedulingOrgPrefSpecified {
            get {
                return this.enablePatientAppointmentSchedulingOrgPrefFieldSpecified;
            }
            set {
                this.enablePatientAppointmentSchedulingOrgPrefFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=79)]
        public bool enablePatientServicesOrchestration {
            get {
                return this.enablePatientServicesOrchestrationField;
            }
            set {
                this.enablePatientServicesOrchestrationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enablePatientServicesOrchestrationSpecified {
            get {
                return this.enablePatientServicesOrchestrationFieldSpecified;
            }
            set {
                this.enablePatientServicesOrchestrationFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=80)]
        public bool enablePolicyAdministration {
            get {
                return this.enablePolicyAdministrationField;
            }
            set {
                this.enablePolicyAdministrationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enablePolicyAdministrationSpecified {
            get {
                return this.enablePolicyAdministrationFieldSpecified;
            }
            set {
                this.enablePolicyAdministrationFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=81)]
        public bool enableProviderSearchSyncOrgPref {
            get {
                return this.enableProviderSearchSyncOrgPrefField;
            }
            set {
                this.enableProviderSearchSyncOrgPrefField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableProviderSearchSyncOrgPrefSpecified {
            get {
                return this.enableProviderSearchSyncOrgPrefFieldSpecified;
            }
            set {
                this.enableProviderSearchSyncOrgPrefFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=82)]
        public bool enableRBLUsingCalcService {
            get {
                return this.enableRBLUsingCalcServiceField;
            }
            set {
                this.enableRBLUsingCalcServiceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableRBLUsingCalcServiceSpecified {
            get {
                return this.enableRBLUsingCalcServiceFieldSpecified;
            }
            set {
                this.enableRBLUsingCalcServiceFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=83)]
        public bool enableRecordRollup {
            get {
                return this.enableRecordRollupField;
            }
            set {
                this.enableRecordRollupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableRecordRollupSpecified {
            get {
                return this.enableRecordRollupFieldSpecified;
            }
            set {
                this.enableRecordRollupFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=84)]
        public bool enableReferralScoring {
            get {
                return this.enableReferralScoringField;
            }
            set {
                this.enableReferralScoringField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableReferralScoringSpecified {
            get {
                return this.enableReferralScoringFieldSpecified;
            }
            set {
                this.enableReferralScoringFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=85)]
        public bool enableSCAssignFootprint {
            get {
                return this.enableSCAssignFootprintField;
            }
            set {
                this.enableSCAssignFootprintField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableSCAssignFootprintSpecified {
            get {
                return this.enableSCAssignFootprintFieldSpecified;
            }
            set {
                this.enableSCAssignFootprintFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=86)]
        public bool enableSCBEIEnabled {
            get {
                return this.enableSCBEIEnabledField;
            }
            set {
                this.enableSCBEIEnabledField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableSCBEIEnabledSpecified {
            get {
                return this.enableSCBEIEnabledFieldSpecified;
            }
            set {
                this.enableSCBEIEnabledFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=87)]
        public bool enableSCCarbonAccounting {
            get {
                return this.enableSCCarbonAccountingField;
            }
            set {
                this.enableSCCarbonAccountingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableSCCarbonAccountingSpecified {
            get {
                return this.enableSCCarbonAccountingFieldSpecified;
            }
            set {
                this.enableSCCarbonAccountingFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=88)]
        public bool enableSCCarbonCreditAlloc {
            get {
                return this.enableSCCarbonCreditAllocField;
            }
            set {
                this.enableSCCarbonCreditAllocField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableSCCarbonCreditAllocSpecified {
            get {
                return this.enableSCCarbonCreditAllocFieldSpecified;
            }
            set {
                this.enableSCCarbonCreditAllocFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=89)]
        public bool enableSCCreateFootprint {
            get {
                return this.enableSCCreateFootprintField;
            }
            set {
                this.enableSCCreateFootprintField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableSCCreateFootprintSpecified {
            get {
                return this.enableSCCreateFootprintFieldSpecified;
            }
            set {
                this.enableSCCreateFootprintFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=90)]
        public bool enableSCDGF {
            get {
                return this.enableSCDGFField;
            }
            set {
                this.enableSCDGFField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableSCDGFSpecified {
            get {
                return this.enableSCDGFFieldSpecified;
            }
            set {
                this.enableSCDGFFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=91)]
        public bool enableSCEmssnsForecasting {
            get {
                return this.enableSCEmssnsForecastingField;
            }
            set {
                this.enableSCEmssnsForecastingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableSCEmssnsForecastingSpecified {
            get {
                return this.enableSCEmssnsForecastingFieldSpecified;
            }
            set {
                this.enableSCEmssnsForecastingFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=92)]
        public bool enableSCExpansionUseCase {
            get {
                return this.enableSCExpansionUseCaseField;
            }
            set {
                this.enableSCExpansionUseCaseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableSCExpansionUseCaseSpecified {
            get {
                return this.enableSCExpansionUseCaseFieldSpecified;
            }
            set {
                this.enableSCExpansionUseCaseFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=93)]
        public bool enableSCExternalEngMgmt {
            get {
                return this.enableSCExternalEngMgmtField;
            }
            set {
                this.enableSCExternalEngMgmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableSCExternalEngMgmtSpecified {
            get {
                return this.enableSCExternalEngMgmtFieldSpecified;
            }
            set {
                this.enableSCExternalEngMgmtFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=94)]
        public bool enableSCGenrateCnsmpRcd {
            get {
                return this.enableSCGenrateCnsmpRcdField;
            }
            set {
                this.enableSCGenrateCnsmpRcdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableSCGenrateCnsmpRcdSpecified {
            get {
                return this.enableSCGenrateCnsmpRcdFieldSpecified;
            }
            set {
                this.enableSCGenrateCnsmpRcdFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=95)]
        public bool enableSCSNGManagement {
            get {
                return this.enableSCSNGManagementField;
            }
            set {
                this.enableSCSNGManagementField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableSCSNGManagementSpecified {
            get {
                return this.enableSCSNGManagementFieldSpecified;
            }
            set {
                this.enableSCSNGManagementFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=96)]
        public bool enableSCScope3HubEnabled {
            get {
                return this.enableSCScope3HubEnabledField;
            }
            set {
                this.enableSCScope3HubEnabledField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableSCScope3HubEnabledSpecified {
            get {
                return this.enableSCScope3HubEnabledFieldSpecified;
            }
            set {
                this.enableSCScope3HubEnabledFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=97)]
        public bool enableSCSplitCnsmpRcd {
            get {
                return this.enableSCSplitCnsmpRcdField;
            }
            set {
                this.enableSCSplitCnsmpRcdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableSCSplitCnsmpRcdSpecified {
            get {
                return this.enableSCSplitCnsmpRcdFieldSpecified;
            }
            set {
                this.enableSCSplitCnsmpRcdFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=98)]
        public bool enableSCTargetSetting {
            get {
                return this.enableSCTargetSettingField;
            }
            set {
                this.enableSCTargetSettingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableSCTargetSettingSpecified {
            get {
                return this.enableSCTargetSettingFieldSpecified;
            }
            set {
                this.enableSCTargetSettingFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=99)]
        public bool enableSCWasteManagement {
            get {
                return this.enableSCWasteManagementField;
            }
            set {
                this.enableSCWasteManagementField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableSCWasteManagementSpecified {
            get {
                return this.enableSCWasteManagementFieldSpecified;
            }
            set {
                this.enableSCWasteManagementFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=100)]
        public bool enableSCWaterManagement {
            get {
                return this.enableSCWaterManagementField;
            }
            set {
                this.enableSCWaterManagementField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableSCWaterManagementSpecified {
            get {
                return this.enableSCWaterManagementFieldSpecified;
            }
            set {
                this.enableSCWaterManagementFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=101)]
        public bool enableSentimentAnalysis {
            get {
                return this.enableSentimentAnalysisField;
            }
            set {
                this.enableSentimentAnalysisField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableSentimentAnalysisSpecified {
            get {
                return this.enableSentimentAnalysisFieldSpecified;
            }
            set {
                this.enableSentimentAnalysisFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=102)]
        public bool enableShareSaWithArOrgPref {
            get {
                return this.enableShareSaWithArOrgPrefField;
            }
            set {
                this.enableShareSaWithArOrgPrefField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableShareSaWithArOrgPrefSpecified {
            get {
                return this.enableShareSaWithArOrgPrefFieldSpecified;
            }
            set {
                this.enableShareSaWithArOrgPrefFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=103)]
        public bool enableSlackForCib {
            get {
                return this.enableSlackForCibField;
            }
            set {
                this.enableSlackForCibField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableSlackForCibSpecified {
            get {
                return this.enableSlackForCibFieldSpecified;
            }
            set {
                this.enableSlackForCibFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=104)]
        public bool enableSmartTags {
            get {
                return this.enableSmartTagsField;
            }
            set {
                this.enableSmartTagsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableSmartTagsSpecified {
            get {
                return this.enableSmartTagsFieldSpecified;
            }
            set {
                this.enableSmartTagsFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=105)]
        public bool enableSustainabilityCloud {
            get {
                return this.enableSustainabilityCloudField;
            }
            set {
                this.enableSustainabilityCloudField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableSustainabilityCloudSpecified {
            get {
                return this.enableSustainabilityCloudFieldSpecified;
            }
            set {
                this.enableSustainabilityCloudFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=106)]
        public bool enableSyncInteractionsPref {
            get {
                return this.enableSyncInteractionsPrefField;
            }
            set {
                this.enableSyncInteractionsPrefField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableSyncInteractionsPrefSpecified {
            get {
                return this.enableSyncInteractionsPrefFieldSpecified;
            }
            set {
                this.enableSyncInteractionsPrefFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=107)]
        public bool enableTearSheetPref {
            get {
                return this.enableTearSheetPrefField;
            }
            set {
                this.enableTearSheetPrefField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableTearSheetPrefSpecified {
            get {
                return this.enableTearSheetPrefFieldSpecified;
            }
            set {
                this.enableTearSheetPrefFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=108)]
        public bool enableTextExtract {
            get {
                return this.enableTextExtractField;
            }
            set {
                this.enableTextExtractField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableTextExtractSpecified {
            get {
                return this.enableTextExtractFieldSpecified;
            }
            set {
                this.enableTextExtractFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=109)]
        public bool enableTimelinePref {
            get {
                return this.enableTimelinePrefField;
            }
            set {
                this.enableTimelinePrefField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableTimelinePrefSpecified {
            get {
                return this.enableTimelinePrefFieldSpecified;
            }
            set {
                this.enableTimelinePrefFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=110)]
        public bool enableTopicOrTemplate {
            get {
                return this.enableTopicOrTemplateField;
            }
            set {
                this.enableTopicOrTemplateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableTopicOrTemplateSpecified {
            get {
                return this.enableTopicOrTemplateFieldSpecified;
            }
            set {
                this.enableTopicOrTemplateFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=111)]
        public bool enableTopicTimeSlot {
            get {
                return this.enableTopicTimeSlotField;
            }
            set {
                this.enableTopicTimeSlotField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableTopicTimeSlotSpecified {
            get {
                return this.enableTopicTimeSlotFieldSpecified;
            }
            set {
                this.enableTopicTimeSlotFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=112)]
        public bool enableUMPayerAppAccessOrgPreference {
            get {
                return this.enableUMPayerAppAccessOrgPreferenceField;
            }
            set {
                this.enableUMPayerAppAccessOrgPreferenceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableUMPayerAppAccessOrgPreferenceSpecified {
            get {
                return this.enableUMPayerAppAccessOrgPreferenceFieldSpecified;
            }
            set {
                this.enableUMPayerAppAccessOrgPreferenceFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=113)]
        public bool enableVideoVisitsOrgPref {
            get {
                return this.enableVideoVisitsOrgPrefField;
            }
            set {
                this.enableVideoVisitsOrgPrefField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableVideoVisitsOrgPrefSpecified {
            get {
                return this.enableVideoVisitsOrgPrefFieldSpecified;
            }
            set {
                this.enableVideoVisitsOrgPrefFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=114)]
        public bool enableVisitCalendarSync {
            get {
                return this.enableVisitCalendarSyncField;
            }
            set {
                this.enableVisitCalendarSyncField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableVisitCalendarSyncSpecified {
            get {
                return this.enableVisitCalendarSyncFieldSpecified;
            }
            set {
                this.enableVisitCalendarSyncFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=115)]
        public bool enableVisitInventoryEnabled {
            get {
                return this.enableVisitInventoryEnabledField;
            }
            set {
                this.enableVisitInventoryEnabledField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableVisitInventoryEnabledSpecified {
            get {
                return this.enableVisitInventoryEnabledFieldSpecified;
            }
            set {
                this.enableVisitInventoryEnabledFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=116)]
        public bool loanApplicantAddressAutoCreation {
            get {
                return this.loanApplicantAddressAutoCreationField;
            }
            set {
                this.loanApplicantAddressAutoCreationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool loanApplicantAddressAutoCreationSpecified {
            get {
                return this.loanApplicantAddressAutoCreationFieldSpecified;
            }
            set {
                this.loanApplicantAddressAutoCreationFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=117)]
        public bool loanApplicantAutoCreation {
            get {
                return this.loanApplicantAutoCreationField;
            }
            set {
                this.loanApplicantAutoCreationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool loanApplicantAutoCreationSpecified {
            get {
                return this.loanApplicantAutoCreationFieldSpecified;
            }
            set {
                this.loanApplicantAutoCreationFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=118)]
        public bool rlaEditIfAccHasEdit {
            get {
                return this.rlaEditIfAccHasEditField;
            }
            set {
                this.rlaEditIfAccHasEditField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rlaEditIfAccHasEditSpecified {
            get {
                return this.rlaEditIfAccHasEditFieldSpecified;
            }
            set {
                this.rlaEditIfAccHasEditFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=119)]
        public bool transformRBLtoDPE {
            get {
                return this.transformRBLtoDPEField;
            }
            set {
                this.transformRBLtoDPEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool transformRBLtoDPESpecified {
            get {
                return this.transformRBLtoDPEFieldSpecified;
            }
            set {
                this.transformRBLtoDPEFieldSpecified = value;
            }
        }
    }
}

#pragma warning restore 1591
