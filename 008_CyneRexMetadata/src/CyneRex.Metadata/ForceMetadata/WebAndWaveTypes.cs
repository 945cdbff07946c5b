namespace CyneRex.Metadata.ForceMetadata {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class WorkDotComSettings : Metadata {
        
        private bool enableCoachingManagerGroupAccessField;
        
        private bool enableCoachingManagerGroupAccessFieldSpecified;
        
        private bool enableGoalManagerGroupAccessField;
        
        private bool enableGoalManagerGroupAccessFieldSpecified;
        
        private bool enableProfileSkillsField;
        
        private bool enableProfileSkillsFieldSpecified;
        
        private bool enableProfileSkillsAddFeedPostField;
        
        private bool enableProfileSkillsAddFeedPostFieldSpecified;
        
        private bool enableProfileSkillsAutoSuggestField;
        
        private bool enableProfileSkillsAutoSuggestFieldSpecified;
        
        private bool enableProfileSkillsUsePlatformField;
        
        private bool enableProfileSkillsUsePlatformFieldSpecified;
        
        private bool enableWorkBadgeDefRestrictPrefField;
        
        private bool enableWorkBadgeDefRestrictPrefFieldSpecified;
        
        private bool enableWorkCalibrationField;
        
        private bool enableWorkCalibrationFieldSpecified;
        
        private bool enableWorkCanvasPrefField;
        
        private bool enableWorkCanvasPrefFieldSpecified;
        
        private bool enableWorkCertificationField;
        
        private bool enableWorkCertificationFieldSpecified;
        
        private bool enableWorkCertificationNotificationField;
        
        private bool enableWorkCertificationNotificationFieldSpecified;
        
        private bool enableWorkRewardsPrefField;
        
        private bool enableWorkRewardsPrefFieldSpecified;
        
        private bool enableWorkThanksPrefField;
        
        private bool enableWorkThanksPrefFieldSpecified;
        
        private bool enableWorkUseObjectivesForGoalsField;
        
        private bool enableWorkUseObjectivesForGoalsFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool enableCoachingManagerGroupAccess {
            get {
                return this.enableCoachingManagerGroupAccessField;
            }
            set {
                this.enableCoachingManagerGroupAccessField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableCoachingManagerGroupAccessSpecified {
            get {
                return this.enableCoachingManagerGroupAccessFieldSpecified;
            }
            set {
                this.enableCoachingManagerGroupAccessFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool enableGoalManagerGroupAccess {
            get {
                return this.enableGoalManagerGroupAccessField;
            }
            set {
                this.enableGoalManagerGroupAccessField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableGoalManagerGroupAccessSpecified {
            get {
                return this.enableGoalManagerGroupAccessFieldSpecified;
            }
            set {
                this.enableGoalManagerGroupAccessFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool enableProfileSkills {
            get {
                return this.enableProfileSkillsField;
            }
            set {
                this.enableProfileSkillsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableProfileSkillsSpecified {
            get {
                return this.enableProfileSkillsFieldSpecified;
            }
            set {
                this.enableProfileSkillsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool enableProfileSkillsAddFeedPost {
            get {
                return this.enableProfileSkillsAddFeedPostField;
            }
            set {
                this.enableProfileSkillsAddFeedPostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableProfileSkillsAddFeedPostSpecified {
            get {
                return this.enableProfileSkillsAddFeedPostFieldSpecified;
            }
            set {
                this.enableProfileSkillsAddFeedPostFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool enableProfileSkillsAutoSuggest {
            get {
                return this.enableProfileSkillsAutoSuggestField;
            }
            set {
                this.enableProfileSkillsAutoSuggestField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableProfileSkillsAutoSuggestSpecified {
            get {
                return this.enableProfileSkillsAutoSuggestFieldSpecified;
            }
            set {
                this.enableProfileSkillsAutoSuggestFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool enableProfileSkillsUsePlatform {
            get {
                return this.enableProfileSkillsUsePlatformField;
            }
            set {
                this.enableProfileSkillsUsePlatformField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableProfileSkillsUsePlatformSpecified {
            get {
                return this.enableProfileSkillsUsePlatformFieldSpecified;
            }
            set {
                this.enableProfileSkillsUsePlatformFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool enableWorkBadgeDefRestrictPref {
            get {
                return this.enableWorkBadgeDefRestrictPrefField;
            }
            set {
                this.enableWorkBadgeDefRestrictPrefField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableWorkBadgeDefRestrictPrefSpecified {
            get {
                return this.enableWorkBadgeDefRestrictPrefFieldSpecified;
            }
            set {
                this.enableWorkBadgeDefRestrictPrefFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool enableWorkCalibration {
            get {
                return this.enableWorkCalibrationField;
            }
            set {
                this.enableWorkCalibrationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableWorkCalibrationSpecified {
            get {
                return this.enableWorkCalibrationFieldSpecified;
            }
            set {
                this.enableWorkCalibrationFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public bool enableWorkCanvasPref {
            get {
                return this.enableWorkCanvasPrefField;
            }
            set {
                this.enableWorkCanvasPrefField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableWorkCanvasPrefSpecified {
            get {
                return this.enableWorkCanvasPrefFieldSpecified;
            }
            set {
                this.enableWorkCanvasPrefFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public bool enableWorkCertification {
            get {
                return this.enableWorkCertificationField;
            }
            set {
                this.enableWorkCertificationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableWorkCertificationSpecified {
            get {
                return this.enableWorkCertificationFieldSpecified;
            }
            set {
                this.enableWorkCertificationFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public bool enableWorkCertificationNotification {
            get {
                return this.enableWorkCertificationNotificationField;
            }
            set {
                this.enableWorkCertificationNotificationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableWorkCertificationNotificationSpecified {
            get {
                return this.enableWorkCertificationNotificationFieldSpecified;
            }
            set {
                this.enableWorkCertificationNotificationFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public bool enableWorkRewardsPref {
            get {
                return this.enableWorkRewardsPrefField;
            }
            set {
                this.enableWorkRewardsPrefField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableWorkRewardsPrefSpecified {
            get {
                return this.enableWorkRewardsPrefFieldSpecified;
            }
            set {
                this.enableWorkRewardsPrefFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public bool enableWorkThanksPref {
            get {
                return this.enableWorkThanksPrefField;
            }
            set {
                this.enableWorkThanksPrefField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableWorkThanksPrefSpecified {
            get {
                return this.enableWorkThanksPrefFieldSpecified;
            }
            set {
                this.enableWorkThanksPrefFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public bool enableWorkUseObjectivesForGoals {
            get {
                return this.enableWorkUseObjectivesForGoalsField;
            }
            set {
                this.enableWorkUseObjectivesForGoalsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableWorkUseObjectivesForGoalsSpecified {
            get {
                return this.enableWorkUseObjectivesForGoalsFieldSpecified;
            }
            set {
                this.enableWorkUseObjectivesForGoalsFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class WebToXSettings : Metadata {
        
        private bool shouldHideRecordInfoInEmailField;
        
        private bool shouldHideRecordInfoInEmailFieldSpecified;
        
        private bool webToCaseSpamFilterField;
        
        private bool webToCaseSpamFilterFieldSpecified;
        
        private bool webToLeadSpamFilterField;
        
        private bool webToLeadSpamFilterFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool shouldHideRecordInfoInEmail {
            get {
                return this.shouldHideRecordInfoInEmailField;
            }
            set {
                this.shouldHideRecordInfoInEmailField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool shouldHideRecordInfoInEmailSpecified {
            get {
                return this.shouldHideRecordInfoInEmailFieldSpecified;
            }
            set {
                this.shouldHideRecordInfoInEmailFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool webToCaseSpamFilter {
            get {
                return this.webToCaseSpamFilterField;
            }
            set {
                this.webToCaseSpamFilterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool webToCaseSpamFilterSpecified {
            get {
                return this.webToCaseSpamFilterFieldSpecified;
            }
            set {
                this.webToCaseSpamFilterFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool webToLeadSpamFilter {
            get {
                return this.webToLeadSpamFilterField;
            }
            set {
                this.webToLeadSpamFilterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool webToLeadSpamFilterSpecified {
            get {
                return this.webToLeadSpamFilterFieldSpecified;
            }
            set {
                this.webToLeadSpamFilterFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class WebStoreTemplate : Metadata {

        private bool autoFacetingEnabledField;

        private bool autoFacetingEnabledFieldSpecified;

        private bool cartToOrderAutoCustomFieldMappingField;

        private bool cartToOrderAutoCustomFieldMappingFieldSpecified;

        private int checkoutTimeToLiveField;

        private bool checkoutTimeToLiveFieldSpecified;

        private System.DateTime checkoutValidAfterDateField;

        private bool checkoutValidAfterDateFieldSpecified;

        private bool commerceEinsteinActivitiesTrackedField;

        private bool commerceEinsteinActivitiesTrackedFieldSpecified;

        private bool commerceEinsteinDeployedField;

        private bool commerceEinsteinDeployedFieldSpecified;

        private CountryIsoCode countryField;

        private bool countryFieldSpecified;

        private string defaultCurrencyField;

        private string defaultLanguageField;

        private TaxLocaleType defaultTaxLocaleTypeField;

        private string descriptionField;

        private bool guestBrowsingEnabledField;

        private bool guestBrowsingEnabledFieldSpecified;

        private int guestCartTimeToLiveField;

        private bool guestCartTimeToLiveFieldSpecified;

        private string masterLabelField;

        private int maxValuesPerFacetField;

        private bool maxValuesPerFacetFieldSpecified;

        private string orderActivationStatusField;

        private OrderLifeCycleType orderLifeCycleTypeField;

        private bool orderLifeCycleTypeFieldSpecified;

        private int paginationSizeField;

        private bool paginationSizeFieldSpecified;

        private PricingStrategy pricingStrategyField;

        private ProductGrouping productGroupingField;

        private bool productGroupingFieldSpecified;

        private bool skipAdditionalEntitlementCheckForSearchField;

        private bool skipAdditionalEntitlementCheckForSearchFieldSpecified;

        private string supportedCurrenciesField;

        private string supportedLanguagesField;

        private string supportedShipToCountriesField;

        private WebStoreType typeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool autoFacetingEnabled {
            get {
                return this.autoFacetingEnabledField;
            }
            set {
                this.autoFacetingEnabledField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool autoFacetingEnabledSpecified {
            get {
                return this.autoFacetingEnabledFieldSpecified;
            }
            set {
                this.autoFacetingEnabledFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool cartToOrderAutoCustomFieldMapping {
            get {
                return this.cartToOrderAutoCustomFieldMappingField;
            }
            set {
                this.cartToOrderAutoCustomFieldMappingField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cartToOrderAutoCustomFieldMappingSpecified {
            get {
                return this.cartToOrderAutoCustomFieldMappingFieldSpecified;
            }
            set {
                this.cartToOrderAutoCustomFieldMappingFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int checkoutTimeToLive {
            get {
                return this.checkoutTimeToLiveField;
            }
            set {
                this.checkoutTimeToLiveField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool checkoutTimeToLiveSpecified {
            get {
                return this.checkoutTimeToLiveFieldSpecified;
            }
            set {
                this.checkoutTimeToLiveFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime checkoutValidAfterDate {
            get {
                return this.checkoutValidAfterDateField;
            }
            set {
                this.checkoutValidAfterDateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool checkoutValidAfterDateSpecified {
            get {
                return this.checkoutValidAfterDateFieldSpecified;
            }
            set {
                this.checkoutValidAfterDateFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool commerceEinsteinActivitiesTracked {
            get {
                return this.commerceEinsteinActivitiesTrackedField;
            }
            set {
                this.commerceEinsteinActivitiesTrackedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool commerceEinsteinActivitiesTrackedSpecified {
            get {
                return this.commerceEinsteinActivitiesTrackedFieldSpecified;
            }
            set {
                this.commerceEinsteinActivitiesTrackedFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool commerceEinsteinDeployed {
            get {
                return this.commerceEinsteinDeployedField;
            }
            set {
                this.commerceEinsteinDeployedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool commerceEinsteinDeployedSpecified {
            get {
                return this.commerceEinsteinDeployedFieldSpecified;
            }
            set {
                this.commerceEinsteinDeployedFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public CountryIsoCode country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool countrySpecified {
            get {
                return this.countryFieldSpecified;
            }
            set {
                this.countryFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string defaultCurrency {
            get {
                return this.defaultCurrencyField;
            }
            set {
                this.defaultCurrencyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string defaultLanguage {
            get {
                return this.defaultLanguageField;
            }
            set {
                this.defaultLanguageField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public TaxLocaleType defaultTaxLocaleType {
            get {
                return this.defaultTaxLocaleTypeField;
            }
            set {
                this.defaultTaxLocaleTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public bool guestBrowsingEnabled {
            get {
                return this.guestBrowsingEnabledField;
            }
            set {
                this.guestBrowsingEnabledField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool guestBrowsingEnabledSpecified {
            get {
                return this.guestBrowsingEnabledFieldSpecified;
            }
            set {
                this.guestBrowsingEnabledFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public int guestCartTimeToLive {
            get {
                return this.guestCartTimeToLiveField;
            }
            set {
                this.guestCartTimeToLiveField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool guestCartTimeToLiveSpecified {
            get {
                return this.guestCartTimeToLiveFieldSpecified;
            }
            set {
                this.guestCartTimeToLiveFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string masterLabel {
            get {
                return this.masterLabelField;
            }
            set {
                this.masterLabelField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public int maxValuesPerFacet {
            get {
                return this.maxValuesPerFacetField;
            }
            set {
                this.maxValuesPerFacetField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxValuesPerFacetSpecified {
            get {
                return this.maxValuesPerFacetFieldSpecified;
            }
            set {
                this.maxValuesPerFacetFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string orderActivationStatus {
            get {
                return this.orderActivationStatusField;
            }
            set {
                this.orderActivationStatusField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public OrderLifeCycleType orderLifeCycleType {
            get {
                return this.orderLifeCycleTypeField;
            }
            set {
                this.orderLifeCycleTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool orderLifeCycleTypeSpecified {
            get {
                return this.orderLifeCycleTypeFieldSpecified;
            }
            set {
                this.orderLifeCycleTypeFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public int paginationSize {
            get {
                return this.paginationSizeField;
            }
            set {
                this.paginationSizeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool paginationSizeSpecified {
            get {
                return this.paginationSizeFieldSpecified;
            }
            set {
                this.paginationSizeFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public PricingStrategy pricingStrategy {
            get {
                return this.pricingStrategyField;
            }
            set {
                this.pricingStrategyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public ProductGrouping productGrouping {
            get {
                return this.productGroupingField;
            }
            set {
                this.productGroupingField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool productGroupingSpecified {
            get {
                return this.productGroupingFieldSpecified;
            }
            set {
                this.productGroupingFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public bool skipAdditionalEntitlementCheckForSearch {
            get {
                return this.skipAdditionalEntitlementCheckForSearchField;
            }
            set {
                this.skipAdditionalEntitlementCheckForSearchField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool skipAdditionalEntitlementCheckForSearchSpecified {
            get {
                return this.skipAdditionalEntitlementCheckForSearchFieldSpecified;
            }
            set {
                this.skipAdditionalEntitlementCheckForSearchFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public string supportedCurrencies {
            get {
                return this.supportedCurrenciesField;
            }
            set {
                this.supportedCurrenciesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public string supportedLanguages {
            get {
                return this.supportedLanguagesField;
            }
            set {
                this.supportedLanguagesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public string supportedShipToCountries {
            get {
                return this.supportedShipToCountriesField;
            }
            set {
                this.supportedShipToCountriesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public WebStoreType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class WaveXmd : Metadata {
        
        private string applicationField;
        
        private string datasetField;
        
        private string datasetConnectorField;
        
        private string datasetFullyQualifiedNameField;
        
        private WaveXmdDate[] datesField;
        
        private WaveXmdDimension[] dimensionsField;
        
        private WaveXmdMeasure[] measuresField;
        
        private WaveXmdOrganization[] organizationsField;
        
        private string originField;
        
        private string typeField;
        
        private string waveVisualizationField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string application {
            get {
                return this.applicationField;
            }
            set {
                this.applicationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string dataset {
            get {
                return this.datasetField;
            }
            set {
                this.datasetField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string datasetConnector {
            get {
                return this.datasetConnectorField;
            }
            set {
                this.datasetConnectorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string datasetFullyQualifiedName {
            get {
                return this.datasetFullyQualifiedNameField;
            }
            set {
                this.datasetFullyQualifiedNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dates", Order=4)]
        public WaveXmdDate[] dates {
            get {
                return this.datesField;
            }
            set {
                this.datesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dimensions", Order=5)]
        public WaveXmdDimension[] dimensions {
            get {
                return this.dimensionsField;
            }
            set {
                this.dimensionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("measures", Order=6)]
        public WaveXmdMeasure[] measures {
            get {
                return this.measuresField;
            }
            set {
                this.measuresField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("organizations", Order=7)]
        public WaveXmdOrganization[] organizations {
            get {
                return this.organizationsField;
            }
            set {
                this.organizationsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string origin {
            get {
                return this.originField;
            }
            set {
                this.originField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string waveVisualization {
            get {
                return this.waveVisualizationField;
            }
            set {
                this.waveVisualizationField = value;
            }
        }
    }
}
