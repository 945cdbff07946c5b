namespace CyneRex.Metadata.ForceMetadata {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class Report : Metadata {
        private ReportAggregate[] aggregatesField;
        private Report[] blockField;
        private ReportBlockInfo blockInfoField;
        private ReportBucketField[] bucketsField;
        private ReportChart chartField;
        private ReportColorRange[] colorRangesField;
        private ReportColumn[] columnsField;
        private ReportCrossFilter[] crossFiltersField;
        private CurrencyIsoCode currencyField;
        private bool currencyFieldSpecified;
        private ReportCustomDetailFormula[] customDetailFormulasField;
        private ReportDataCategoryFilter[] dataCategoryFiltersField;
        private string descriptionField;
        private string divisionField;
        private ReportFilter filterField;
        private string folderNameField;
        private ReportFormat formatField;
        private ReportFormattingRule[] formattingRulesField;
        private ReportGrouping[] groupingsAcrossField;
        private ReportGrouping[] groupingsDownField;
        private string[] historicalSelectorField;
        private string nameField;
        private int numSubscriptionsField;
        private bool numSubscriptionsFieldSpecified;
        private ReportParam[] paramsField;
        private string reportTypeField;
        private string reportTypeApiNameField;
        private string roleHierarchyFilterField;
        private int rowLimitField;
        private bool rowLimitFieldSpecified;
        private string scopeField;
        private bool showCurrentDateField;
        private bool showCurrentDateFieldSpecified;
        private bool showDetailsField;
        private bool showDetailsFieldSpecified;
        private bool showGrandTotalField;
        private bool showGrandTotalFieldSpecified;
        private bool showSubTotalsField;
        private bool showSubTotalsFieldSpecified;
        private string sortColumnField;
        private SortOrder sortOrderField;
        private bool sortOrderFieldSpecified;
        private string territoryHierarchyFilterField;
        private ReportTimeFrameFilter timeFrameFilterField;
        private string userFilterField;
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("aggregates", Order=0)]
        public ReportAggregate[] aggregates {
            get {
                return this.aggregatesField;
            }
            set {
                this.aggregatesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("block", Order=1)]
        public Report[] block {
            get {
                return this.blockField;
            }
            set {
                this.blockField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ReportBlockInfo blockInfo {
            get {
                return this.blockInfoField;
            }
            set {
                this.blockInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("buckets", Order=3)]
        public ReportBucketField[] buckets {
            get {
                return this.bucketsField;
            }
            set {
                this.bucketsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ReportChart chart {
            get {
                return this.chartField;
            }
            set {
                this.chartField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("colorRanges", Order=5)]
        public ReportColorRange[] colorRanges {
            get {
                return this.colorRangesField;
            }
            set {
                this.colorRangesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("columns", Order=6)]
        public ReportColumn[] columns {
            get {
                return this.columnsField;
            }
            set {
                this.columnsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("crossFilters", Order=7)]
        public ReportCrossFilter[] crossFilters {
            get {
                return this.crossFiltersField;
            }
            set {
                this.crossFiltersField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public CurrencyIsoCode currency {
            get {
                return this.currencyField;
            }
            set {
                this.currencyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool currencySpecified {
            get {
                return this.currencyFieldSpecified;
            }
            set {
                this.currencyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("customDetailFormulas", Order=9)]
        public ReportCustomDetailFormula[] customDetailFormulas {
            get {
                return this.customDetailFormulasField;
            }
            set {
                this.customDetailFormulasField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dataCategoryFilters", Order=10)]
        public ReportDataCategoryFilter[] dataCategoryFilters {
            get {
                return this.dataCategoryFiltersField;
            }
            set {
                this.dataCategoryFiltersField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string division {
            get {
                return this.divisionField;
            }
            set {
                this.divisionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public ReportFilter filter {
            get {
                return this.filterField;
            }
            set {
                this.filterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string folderName {
            get {
                return this.folderNameField;
            }
            set {
                this.folderNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public ReportFormat format {
            get {
                return this.formatField;
            }
            set {
                this.formatField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("formattingRules", Order=16)]
        public ReportFormattingRule[] formattingRules {
            get {
                return this.formattingRulesField;
            }
            set {
                this.formattingRulesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("groupingsAcross", Order=17)]
        public ReportGrouping[] groupingsAcross {
            get {
                return this.groupingsAcrossField;
            }
            set {
                this.groupingsAcrossField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("groupingsDown", Order=18)]
        public ReportGrouping[] groupingsDown {
            get {
                return this.groupingsDownField;
            }
            set {
                this.groupingsDownField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=19)]
        [System.Xml.Serialization.XmlArrayItemAttribute("snapshot", IsNullable=false)]
        public string[] historicalSelector {
            get {
                return this.historicalSelectorField;
            }
            set {
                this.historicalSelectorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public int numSubscriptions {
            get {
                return this.numSubscriptionsField;
            }
            set {
                this.numSubscriptionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool numSubscriptionsSpecified {
            get {
                return this.numSubscriptionsFieldSpecified;
            }
            set {
                this.numSubscriptionsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("params", Order=22)]
        public ReportParam[] @params {
            get {
                return this.paramsField;
            }
            set {
                this.paramsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public string reportType {
            get {
                return this.reportTypeField;
            }
            set {
                this.reportTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public string reportTypeApiName {
            get {
                return this.reportTypeApiNameField;
            }
            set {
                this.reportTypeApiNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public string roleHierarchyFilter {
            get {
                return this.roleHierarchyFilterField;
            }
            set {
                this.roleHierarchyFilterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public int rowLimit {
            get {
                return this.rowLimitField;
            }
            set {
                this.rowLimitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rowLimitSpecified {
            get {
                return this.rowLimitFieldSpecified;
            }
            set {
                this.rowLimitFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public string scope {
            get {
                return this.scopeField;
            }
            set {
                this.scopeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public bool showCurrentDate {
            get {
                return this.showCurrentDateField;
            }
            set {
                this.showCurrentDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showCurrentDateSpecified {
            get {
                return this.showCurrentDateFieldSpecified;
            }
            set {
                this.showCurrentDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public bool showDetails {
            get {
                return this.showDetailsField;
            }
            set {
                this.showDetailsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showDetailsSpecified {
            get {
                return this.showDetailsFieldSpecified;
            }
            set {
                this.showDetailsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public bool showGrandTotal {
            get {
                return this.showGrandTotalField;
            }
            set {
                this.showGrandTotalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showGrandTotalSpecified {
            get {
                return this.showGrandTotalFieldSpecified;
            }
            set {
                this.showGrandTotalFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public bool showSubTotals {
            get {
                return this.showSubTotalsField;
            }
            set {
                this.showSubTotalsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showSubTotalsSpecified {
            get {
                return this.showSubTotalsFieldSpecified;
            }
            set {
                this.showSubTotalsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public string sortColumn {
            get {
                return this.sortColumnField;
            }
            set {
                this.sortColumnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public SortOrder sortOrder {
            get {
                return this.sortOrderField;
            }
            set {
                this.sortOrderField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sortOrderSpecified {
            get {
                return this.sortOrderFieldSpecified;
            }
            set {
                this.sortOrderFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public string territoryHierarchyFilter {
            get {
                return this.territoryHierarchyFilterField;
            }
            set {
                this.territoryHierarchyFilterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public ReportTimeFrameFilter timeFrameFilter {
            get {
                return this.timeFrameFilterField;
            }
            set {
                this.timeFrameFilterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
        public string userFilter {
            get {
                return this.userFilterField;
            }
            set {
                this.userFilterField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class ReportAggregate {
        private string acrossGroupingContextField;
        private string calculatedFormulaField;
        private ReportAggregateDatatype datatypeField;
        private string descriptionField;
        private string developerNameField;
        private string downGroupingContextField;
        private bool isActiveField;
        private bool isCrossBlockField;
        private bool isCrossBlockFieldSpecified;
        private string masterLabelField;
        private string reportTypeField;
        private int scaleField;
        private bool scaleFieldSpecified;
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string acrossGroupingContext {
            get {
                return this.acrossGroupingContextField;
            }
            set {
                this.acrossGroupingContextField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string calculatedFormula {
            get {
                return this.calculatedFormulaField;
            }
            set {
                this.calculatedFormulaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ReportAggregateDatatype datatype {
            get {
                return this.datatypeField;
            }
            set {
                this.datatypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string developerName {
            get {
                return this.developerNameField;
            }
            set {
                this.developerNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string downGroupingContext {
            get {
                return this.downGroupingContextField;
            }
            set {
                this.downGroupingContextField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool isActive {
            get {
                return this.isActiveField;
            }
            set {
                this.isActiveField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool isCrossBlock {
            get {
                return this.isCrossBlockField;
            }
            set {
                this.isCrossBlockField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isCrossBlockSpecified {
            get {
                return this.isCrossBlockFieldSpecified;
            }
            set {
                this.isCrossBlockFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string masterLabel {
            get {
                return this.masterLabelField;
            }
            set {
                this.masterLabelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string reportType {
            get {
                return this.reportTypeField;
            }
            set {
                this.reportTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public int scale {
            get {
                return this.scaleField;
            }
            set {
                this.scaleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool scaleSpecified {
            get {
                return this.scaleFieldSpecified;
            }
            set {
                this.scaleFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class ReportBlockInfo {
        private ReportAggregateReference[] aggregateReferencesField;
        private string blockIdField;
        private string joinTableField;
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("aggregateReferences", Order=0)]
        public ReportAggregateReference[] aggregateReferences {
            get {
                return this.aggregateReferencesField;
            }
            set {
                this.aggregateReferencesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string blockId {
            get {
                return this.blockIdField;
            }
            set {
                this.blockIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string joinTable {
            get {
                return this.joinTableField;
            }
            set {
                this.joinTableField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class ReportAggregateReference {
        private string aggregateField;
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string aggregate {
            get {
                return this.aggregateField;
            }
            set {
                this.aggregateField = value;
            }
        }
    }
}
