using System.Xml.Serialization;

namespace CyneRex.Metadata.ForceMetadata
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class ForecastingSettings : Metadata {
        
        private bool defaultToPersonalCurrencyField;

        private bool defaultToPersonalCurrencyFieldSpecified;

        private bool enableForecastsField;

        private bool enableForecastsFieldSpecified;

        private ForecastingCategoryMapping[] forecastingCategoryMappingsField;

        private ForecastingDisplayedFamilySettings[] forecastingDisplayedFamilySettingsField;

        private ForecastingTypeSettings[] forecastingTypeSettingsField;

        private AdjustmentsSettings globalAdjustmentsSettingsField;

        private ForecastRangeSettings globalForecastRangeSettingsField;

        private QuotasSettings globalQuotasSettingsField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool defaultToPersonalCurrency {
            get {
                return this.defaultToPersonalCurrencyField;
            }
            set {
                this.defaultToPersonalCurrencyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool defaultToPersonalCurrencySpecified {
            get {
                return this.defaultToPersonalCurrencyFieldSpecified;
            }
            set {
                this.defaultToPersonalCurrencyFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool enableForecasts {
            get {
                return this.enableForecastsField;
            }
            set {
                this.enableForecastsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableForecastsSpecified {
            get {
                return this.enableForecastsFieldSpecified;
            }
            set {
                this.enableForecastsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("forecastingCategoryMappings", Order=2)]
        public ForecastingCategoryMapping[] forecastingCategoryMappings {
            get {
                return this.forecastingCategoryMappingsField;
            }
            set {
                this.forecastingCategoryMappingsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("forecastingDisplayedFamilySettings", Order=3)]
        public ForecastingDisplayedFamilySettings[] forecastingDisplayedFamilySettings {
            get {
                return this.forecastingDisplayedFamilySettingsField;
            }
            set {
                this.forecastingDisplayedFamilySettingsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("forecastingTypeSettings", Order=4)]
        public ForecastingTypeSettings[] forecastingTypeSettings {
            get {
                return this.forecastingTypeSettingsField;
            }
            set {
                this.forecastingTypeSettingsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public AdjustmentsSettings globalAdjustmentsSettings {
            get {
                return this.globalAdjustmentsSettingsField;
            }
            set {
                this.globalAdjustmentsSettingsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public ForecastRangeSettings globalForecastRangeSettings {
            get {
                return this.globalForecastRangeSettingsField;
            }
            set {
                this.globalForecastRangeSettingsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public QuotasSettings globalQuotasSettings {
            get {
                return this.globalQuotasSettingsField;
            }
            set {
                this.globalQuotasSettingsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class ForecastingCategoryMapping {
        
        private string forecastingItemCategoryApiNameField;

        private WeightedSourceCategory[] weightedSourceCategoriesField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string forecastingItemCategoryApiName {
            get {
                return this.forecastingItemCategoryApiNameField;
            }
            set {
                this.forecastingItemCategoryApiNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("weightedSourceCategories", Order=1)]
        public WeightedSourceCategory[] weightedSourceCategories {
            get {
                return this.weightedSourceCategoriesField;
            }
            set {
                this.weightedSourceCategoriesField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class WeightedSourceCategory {
        
        private string sourceCategoryApiNameField;

        private double weightField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string sourceCategoryApiName {
            get {
                return this.sourceCategoryApiNameField;
            }
            set {
                this.sourceCategoryApiNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public double weight {
            get {
                return this.weightField;
            }
            set {
                this.weightField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class ForecastingDisplayedFamilySettings {
        
        private string productFamilyField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string productFamily {
            get {
                return this.productFamilyField;
            }
            set {
                this.productFamilyField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class ForecastingTypeSettings {
        
        private bool activeField;

        private string[] displayedCategoryApiNamesField;

        private string[] forecastedCategoryApiNamesField;

        private ForecastingDateType forecastingDateTypeField;

        private bool hasProductFamilyField;

        private bool isAmountField;

        private bool isAvailableField;

        private bool isQuantityField;

        private string[] managerAdjustableCategoryApiNamesField;

        private string masterLabelField;

        private string nameField;

        private OpportunityListFieldsLabelMapping[] opportunityListFieldsLabelMappingsField;

        private string[] opportunityListFieldsSelectedSettingsField;

        private string[] opportunityListFieldsUnselectedSettingsField;

        private string opportunitySplitNameField;

        private string[] ownerAdjustableCategoryApiNamesField;

        private string territory2ModelNameField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool active {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("displayedCategoryApiNames", Order=1)]
        public string[] displayedCategoryApiNames {
            get {
                return this.displayedCategoryApiNamesField;
            }
            set {
                this.displayedCategoryApiNamesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("forecastedCategoryApiNames", Order=2)]
        public string[] forecastedCategoryApiNames {
            get {
                return this.forecastedCategoryApiNamesField;
            }
            set {
                this.forecastedCategoryApiNamesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ForecastingDateType forecastingDateType {
            get {
                return this.forecastingDateTypeField;
            }
            set {
                this.forecastingDateTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool hasProductFamily {
            get {
                return this.hasProductFamilyField;
            }
            set {
                this.hasProductFamilyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool isAmount {
            get {
                return this.isAmountField;
            }
            set {
                this.isAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool isAvailable {
            get {
                return this.isAvailableField;
            }
            set {
                this.isAvailableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool isQuantity {
            get {
                return this.isQuantityField;
            }
            set {
                this.isQuantityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("managerAdjustableCategoryApiNames", Order=8)]
        public string[] managerAdjustableCategoryApiNames {
            get {
                return this.managerAdjustableCategoryApiNamesField;
            }
            set {
                this.managerAdjustableCategoryApiNamesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string masterLabel {
            get {
                return this.masterLabelField;
            }
            set {
                this.masterLabelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("opportunityListFieldsLabelMappings", Order=11)]
        public OpportunityListFieldsLabelMapping[] opportunityListFieldsLabelMappings {
            get {
                return this.opportunityListFieldsLabelMappingsField;
            }
            set {
                this.opportunityListFieldsLabelMappingsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=12)]
        [System.Xml.Serialization.XmlArrayItemAttribute("field", IsNullable=false)]
        public string[] opportunityListFieldsSelectedSettings {
            get {
                return this.opportunityListFieldsSelectedSettingsField;
            }
            set {
                this.opportunityListFieldsSelectedSettingsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=13)]
        [System.Xml.Serialization.XmlArrayItemAttribute("field", IsNullable=false)]
        public string[] opportunityListFieldsUnselectedSettings {
            get {
                return this.opportunityListFieldsUnselectedSettingsField;
            }
            set {
                this.opportunityListFieldsUnselectedSettingsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string opportunitySplitName {
            get {
                return this.opportunitySplitNameField;
            }
            set {
                this.opportunitySplitNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ownerAdjustableCategoryApiNames", Order=15)]
        public string[] ownerAdjustableCategoryApiNames {
            get {
                return this.ownerAdjustableCategoryApiNamesField;
            }
            set {
                this.ownerAdjustableCategoryApiNamesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string territory2ModelName {
            get {
                return this.territory2ModelNameField;
            }
            set {
                this.territory2ModelNameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class OpportunityListFieldsLabelMapping {
        
        private string fieldField;

        private string labelField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string field {
            get {
                return this.fieldField;
            }
            set {
                this.fieldField = value;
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class AdjustmentsSettings {
        
        private bool enableAdjustmentsField;

        private bool enableOwnerAdjustmentsField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool enableAdjustments {
            get {
                return this.enableAdjustmentsField;
            }
            set {
                this.enableAdjustmentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool enableOwnerAdjustments {
            get {
                return this.enableOwnerAdjustmentsField;
            }
            set {
                this.enableOwnerAdjustmentsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class ForecastRangeSettings {
        
        private int beginningField;

        private int displayingField;

        private PeriodTypes periodTypeField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int beginning {
            get {
                return this.beginningField;
            }
            set {
                this.beginningField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int displaying {
            get {
                return this.displayingField;
            }
            set {
                this.displayingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public PeriodTypes periodType {
            get {
                return this.periodTypeField;
            }
            set {
                this.periodTypeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class QuotasSettings {
        
        private bool showQuotasField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool showQuotas {
            get {
                return this.showQuotasField;
            }
            set {
                this.showQuotasField = value;
            }
        }
    }
}
