namespace CyneRex.Metadata.ForceMetadata
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class ReportBucketField {
        
        private ReportBucketFieldType bucketTypeField;
        
        private string developerNameField;
        
        private string masterLabelField;
        
        private ReportFormulaNullTreatment nullTreatmentField;
        
        private bool nullTreatmentFieldSpecified;
        
        private string otherBucketLabelField;
        
        private string sourceColumnNameField;
        
        private bool useOtherField;
        
        private bool useOtherFieldSpecified;
        
        private ReportBucketFieldValue[] valuesField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ReportBucketFieldType bucketType {
            get {
                return this.bucketTypeField;
            }
            set {
                this.bucketTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string developerName {
            get {
                return this.developerNameField;
            }
            set {
                this.developerNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string masterLabel {
            get {
                return this.masterLabelField;
            }
            set {
                this.masterLabelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ReportFormulaNullTreatment nullTreatment {
            get {
                return this.nullTreatmentField;
            }
            set {
                this.nullTreatmentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool nullTreatmentSpecified {
            get {
                return this.nullTreatmentFieldSpecified;
            }
            set {
                this.nullTreatmentFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string otherBucketLabel {
            get {
                return this.otherBucketLabelField;
            }
            set {
                this.otherBucketLabelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string sourceColumnName {
            get {
                return this.sourceColumnNameField;
            }
            set {
                this.sourceColumnNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool useOther {
            get {
                return this.useOtherField;
            }
            set {
                this.useOtherField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool useOtherSpecified {
            get {
                return this.useOtherFieldSpecified;
            }
            set {
                this.useOtherFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("values", Order=7)]
        public ReportBucketFieldValue[] values {
            get {
                return this.valuesField;
            }
            set {
                this.valuesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class ReportBucketFieldValue {
        
        private ReportBucketFieldSourceValue[] sourceValuesField;
        
        private string valueField;

        [System.Xml.Serialization.XmlElementAttribute("sourceValues", Order=0)]
        public ReportBucketFieldSourceValue[] sourceValues {
            get {
                return this.sourceValuesField;
            }
            set {
                this.sourceValuesField = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class ReportBucketFieldSourceValue {
        
        private string fromField;
        
        private string sourceValueField;
        
        private string toField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string from {
            get {
                return this.fromField;
            }
            set {
                this.fromField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string sourceValue {
            get {
                return this.sourceValueField;
            }
            set {
                this.sourceValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string to {
            get {
                return this.toField;
            }
            set {
                this.toField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class ReportChart {
        
        private string backgroundColor1Field;
        
        private string backgroundColor2Field;
        
        private ChartBackgroundDirection backgroundFadeDirField;
        
        private bool backgroundFadeDirFieldSpecified;
        
        private ChartSummary[] chartSummariesField;
        
        private ChartType chartTypeField;
        
        private bool enableHoverLabelsField;
        
        private bool enableHoverLabelsFieldSpecified;
        
        private bool expandOthersField;
        
        private bool expandOthersFieldSpecified;
        
        private string groupingColumnField;
        
        private ChartLegendPosition legendPositionField;
        
        private bool legendPositionFieldSpecified;
        
        private ChartPosition locationField;
        
        private bool locationFieldSpecified;
        
        private string secondaryGroupingColumnField;
        
        private bool showAxisLabelsField;
        
        private bool showAxisLabelsFieldSpecified;
        
        private bool showPercentageField;
        
        private bool showPercentageFieldSpecified;
        
        private bool showTotalField;
        
        private bool showTotalFieldSpecified;
        
        private bool showValuesField;
        
        private bool showValuesFieldSpecified;
        
        private ReportChartSize sizeField;
        
        private bool sizeFieldSpecified;
        
        private double summaryAxisManualRangeEndField;
        
        private bool summaryAxisManualRangeEndFieldSpecified;
        
        private double summaryAxisManualRangeStartField;
        
        private bool summaryAxisManualRangeStartFieldSpecified;
        
        private ChartRangeType summaryAxisRangeField;
        
        private bool summaryAxisRangeFieldSpecified;
        
        private string textColorField;
        
        private int textSizeField;
        
        private bool textSizeFieldSpecified;
        
        private string titleField;
        
        private string titleColorField;
        
        private int titleSizeField;
        
        private bool titleSizeFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string backgroundColor1 {
            get {
                return this.backgroundColor1Field;
            }
            set {
                this.backgroundColor1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string backgroundColor2 {
            get {
                return this.backgroundColor2Field;
            }
            set {
                this.backgroundColor2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ChartBackgroundDirection backgroundFadeDir {
            get {
                return this.backgroundFadeDirField;
            }
            set {
                this.backgroundFadeDirField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool backgroundFadeDirSpecified {
            get {
                return this.backgroundFadeDirFieldSpecified;
            }
            set {
                this.backgroundFadeDirFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("chartSummaries", Order=3)]
        public ChartSummary[] chartSummaries {
            get {
                return this.chartSummariesField;
            }
            set {
                this.chartSummariesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ChartType chartType {
            get {
                return this.chartTypeField;
            }
            set {
                this.chartTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool enableHoverLabels {
            get {
                return this.enableHoverLabelsField;
            }
            set {
                this.enableHoverLabelsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableHoverLabelsSpecified {
            get {
                return this.enableHoverLabelsFieldSpecified;
            }
            set {
                this.enableHoverLabelsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool expandOthers {
            get {
                return this.expandOthersField;
            }
            set {
                this.expandOthersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool expandOthersSpecified {
            get {
                return this.expandOthersFieldSpecified;
            }
            set {
                this.expandOthersFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string groupingColumn {
            get {
                return this.groupingColumnField;
            }
            set {
                this.groupingColumnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public ChartLegendPosition legendPosition {
            get {
                return this.legendPositionField;
            }
            set {
                this.legendPositionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool legendPositionSpecified {
            get {
                return this.legendPositionFieldSpecified;
            }
            set {
                this.legendPositionFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public ChartPosition location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool locationSpecified {
            get {
                return this.locationFieldSpecified;
            }
            set {
                this.locationFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string secondaryGroupingColumn {
            get {
                return this.secondaryGroupingColumnField;
            }
            set {
                this.secondaryGroupingColumnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public bool showAxisLabels {
            get {
                return this.showAxisLabelsField;
            }
            set {
                this.showAxisLabelsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showAxisLabelsSpecified {
            get {
                return this.showAxisLabelsFieldSpecified;
            }
            set {
                this.showAxisLabelsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public bool showPercentage {
            get {
                return this.showPercentageField;
            }
            set {
                this.showPercentageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showPercentageSpecified {
            get {
                return this.showPercentageFieldSpecified;
            }
            set {
                this.showPercentageFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public bool showTotal {
            get {
                return this.showTotalField;
            }
            set {
                this.showTotalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showTotalSpecified {
            get {
                return this.showTotalFieldSpecified;
            }
            set {
                this.showTotalFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public bool showValues {
            get {
                return this.showValuesField;
            }
            set {
                this.showValuesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showValuesSpecified {
            get {
                return this.showValuesFieldSpecified;
            }
            set {
                this.showValuesFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public ReportChartSize size {
            get {
                return this.sizeField;
            }
            set {
                this.sizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sizeSpecified {
            get {
                return this.sizeFieldSpecified;
            }
            set {
                this.sizeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public double summaryAxisManualRangeEnd {
            get {
                return this.summaryAxisManualRangeEndField;
            }
            set {
                this.summaryAxisManualRangeEndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool summaryAxisManualRangeEndSpecified {
            get {
                return this.summaryAxisManualRangeEndFieldSpecified;
            }
            set {
                this.summaryAxisManualRangeEndFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public double summaryAxisManualRangeStart {
            get {
                return this.summaryAxisManualRangeStartField;
            }
            set {
                this.summaryAxisManualRangeStartField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool summaryAxisManualRangeStartSpecified {
            get {
                return this.summaryAxisManualRangeStartFieldSpecified;
            }
            set {
                this.summaryAxisManualRangeStartFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public ChartRangeType summaryAxisRange {
            get {
                return this.summaryAxisRangeField;
            }
            set {
                this.summaryAxisRangeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool summaryAxisRangeSpecified {
            get {
                return this.summaryAxisRangeFieldSpecified;
            }
            set {
                this.summaryAxisRangeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string textColor {
            get {
                return this.textColorField;
            }
            set {
                this.textColorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public int textSize {
            get {
                return this.textSizeField;
            }
            set {
                this.textSizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool textSizeSpecified {
            get {
                return this.textSizeFieldSpecified;
            }
            set {
                this.textSizeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public string title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public string titleColor {
            get {
                return this.titleColorField;
            }
            set {
                this.titleColorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public int titleSize {
            get {
                return this.titleSizeField;
            }
            set {
                this.titleSizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool titleSizeSpecified {
            get {
                return this.titleSizeFieldSpecified;
            }
            set {
                this.titleSizeFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class ChartSummary {
        
        private ReportSummaryType aggregateField;
        
        private bool aggregateFieldSpecified;
        
        private ChartAxis axisBindingField;
        
        private bool axisBindingFieldSpecified;
        
        private string columnField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ReportSummaryType aggregate {
            get {
                return this.aggregateField;
            }
            set {
                this.aggregateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool aggregateSpecified {
            get {
                return this.aggregateFieldSpecified;
            }
            set {
                this.aggregateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ChartAxis axisBinding {
            get {
                return this.axisBindingField;
            }
            set {
                this.axisBindingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool axisBindingSpecified {
            get {
                return this.axisBindingFieldSpecified;
            }
            set {
                this.axisBindingFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string column {
            get {
                return this.columnField;
            }
            set {
                this.columnField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class ReportColorRange {
        
        private ReportSummaryType aggregateField;
        
        private bool aggregateFieldSpecified;
        
        private string columnNameField;
        
        private double highBreakpointField;
        
        private bool highBreakpointFieldSpecified;
        
        private string highColorField;
        
        private double lowBreakpointField;
        
        private bool lowBreakpointFieldSpecified;
        
        private string lowColorField;
        
        private string midColorField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ReportSummaryType aggregate {
            get {
                return this.aggregateField;
            }
            set {
                this.aggregateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool aggregateSpecified {
            get {
                return this.aggregateFieldSpecified;
            }
            set {
                this.aggregateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string columnName {
            get {
                return this.columnNameField;
            }
            set {
                this.columnNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public double highBreakpoint {
            get {
                return this.highBreakpointField;
            }
            set {
                this.highBreakpointField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool highBreakpointSpecified {
            get {
                return this.highBreakpointFieldSpecified;
            }
            set {
                this.highBreakpointFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string highColor {
            get {
                return this.highColorField;
            }
            set {
                this.highColorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public double lowBreakpoint {
            get {
                return this.lowBreakpointField;
            }
            set {
                this.lowBreakpointField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lowBreakpointSpecified {
            get {
                return this.lowBreakpointFieldSpecified;
            }
            set {
                this.lowBreakpointFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string lowColor {
            get {
                return this.lowColorField;
            }
            set {
                this.lowColorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string midColor {
            get {
                return this.midColorField;
            }
            set {
                this.midColorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class ReportColumn {
        
        private ReportSummaryType[] aggregateTypesField;
        
        private string fieldField;
        
        private bool reverseColorsField;
        
        private bool reverseColorsFieldSpecified;
        
        private bool showChangesField;
        
        private bool showChangesFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute("aggregateTypes", Order=0)]
        public ReportSummaryType[] aggregateTypes {
            get {
                return this.aggregateTypesField;
            }
            set {
                this.aggregateTypesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string field {
            get {
                return this.fieldField;
            }
            set {
                this.fieldField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool reverseColors {
            get {
                return this.reverseColorsField;
            }
            set {
                this.reverseColorsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool reverseColorsSpecified {
            get {
                return this.reverseColorsFieldSpecified;
            }
            set {
                this.reverseColorsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool showChanges {
            get {
                return this.showChangesField;
            }
            set {
                this.showChangesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showChangesSpecified {
            get {
                return this.showChangesFieldSpecified;
            }
            set {
                this.showChangesFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class ReportCrossFilter {
        
        private ReportFilterItem[] criteriaItemsField;
        
        private ObjectFilterOperator operationField;
        
        private string primaryTableColumnField;
        
        private string relatedTableField;
        
        private string relatedTableJoinColumnField;

        [System.Xml.Serialization.XmlElementAttribute("criteriaItems", Order=0)]
        public ReportFilterItem[] criteriaItems {
            get {
                return this.criteriaItemsField;
            }
            set {
                this.criteriaItemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ObjectFilterOperator operation {
            get {
                return this.operationField;
            }
            set {
                this.operationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string primaryTableColumn {
            get {
                return this.primaryTableColumnField;
            }
            set {
                this.primaryTableColumnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string relatedTable {
            get {
                return this.relatedTableField;
            }
            set {
                this.relatedTableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string relatedTableJoinColumn {
            get {
                return this.relatedTableJoinColumnField;
            }
            set {
                this.relatedTableJoinColumnField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class ReportFilterItem {
        
        private string columnField;
        
        private bool columnToColumnField;
        
        private bool columnToColumnFieldSpecified;
        
        private bool isUnlockedField;
        
        private bool isUnlockedFieldSpecified;
        
        private FilterOperation operatorField;
        
        private string snapshotField;
        
        private string valueField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string column {
            get {
                return this.columnField;
            }
            set {
                this.columnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool columnToColumn {
            get {
                return this.columnToColumnField;
            }
            set {
                this.columnToColumnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool columnToColumnSpecified {
            get {
                return this.columnToColumnFieldSpecified;
            }
            set {
                this.columnToColumnFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool isUnlocked {
            get {
                return this.isUnlockedField;
            }
            set {
                this.isUnlockedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isUnlockedSpecified {
            get {
                return this.isUnlockedFieldSpecified;
            }
            set {
                this.isUnlockedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public FilterOperation @operator {
            get {
                return this.operatorField;
            }
            set {
                this.operatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string snapshot {
            get {
                return this.snapshotField;
            }
            set {
                this.snapshotField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class ReportCustomDetailFormula {
        
        private string calculatedFormulaField;
        
        private string dataTypeField;
        
        private string descriptionField;
        
        private string developerNameField;
        
        private string labelField;
        
        private int scaleField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string calculatedFormula {
            get {
                return this.calculatedFormulaField;
            }
            set {
                this.calculatedFormulaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string dataType {
            get {
                return this.dataTypeField;
            }
            set {
                this.dataTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string developerName {
            get {
                return this.developerNameField;
            }
            set {
                this.developerNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int scale {
            get {
                return this.scaleField;
            }
            set {
                this.scaleField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class ReportDataCategoryFilter {
        
        private string dataCategoryField;
        
        private string dataCategoryGroupField;
        
        private DataCategoryFilterOperation operatorField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string dataCategory {
            get {
                return this.dataCategoryField;
            }
            set {
                this.dataCategoryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string dataCategoryGroup {
            get {
                return this.dataCategoryGroupField;
            }
            set {
                this.dataCategoryGroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public DataCategoryFilterOperation @operator {
            get {
                return this.operatorField;
            }
            set {
                this.operatorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class ReportFilter {
        
        private string booleanFilterField;
        
        private ReportFilterItem[] criteriaItemsField;
        
        private Language languageField;
        
        private bool languageFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string booleanFilter {
            get {
                return this.booleanFilterField;
            }
            set {
                this.booleanFilterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("criteriaItems", Order=1)]
        public ReportFilterItem[] criteriaItems {
            get {
                return this.criteriaItemsField;
            }
            set {
                this.criteriaItemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Language language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool languageSpecified {
            get {
                return this.languageFieldSpecified;
            }
            set {
                this.languageFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class ReportFormattingRule {
        
        private ReportSummaryType aggregateField;
        
        private bool aggregateFieldSpecified;
        
        private string columnNameField;
        
        private ReportFormattingRuleValue[] valuesField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ReportSummaryType aggregate {
            get {
                return this.aggregateField;
            }
            set {
                this.aggregateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool aggregateSpecified {
            get {
                return this.aggregateFieldSpecified;
            }
            set {
                this.aggregateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string columnName {
            get {
                return this.columnNameField;
            }
            set {
                this.columnNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("values", Order=2)]
        public ReportFormattingRuleValue[] values {
            get {
                return this.valuesField;
            }
            set {
                this.valuesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class ReportFormattingRuleValue {
        
        private string backgroundColorField;
        
        private double rangeUpperBoundField;
        
        private bool rangeUpperBoundFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string backgroundColor {
            get {
                return this.backgroundColorField;
            }
            set {
                this.backgroundColorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public double rangeUpperBound {
            get {
                return this.rangeUpperBoundField;
            }
            set {
                this.rangeUpperBoundField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rangeUpperBoundSpecified {
            get {
                return this.rangeUpperBoundFieldSpecified;
            }
            set {
                this.rangeUpperBoundFieldSpecified = value;
            }
        }
    }
}
