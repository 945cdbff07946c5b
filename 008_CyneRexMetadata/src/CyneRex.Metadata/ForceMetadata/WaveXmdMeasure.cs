using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;

namespace CyneRex.Metadata.ForceMetadata {
    /// <remarks/>
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DebuggerStepThroughAttribute()]
    [XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class WaveXmdMeasure {

        private WaveXmdFormattingProperty[] conditionalFormattingField;

        private WaveXmdMeasure[] currenciesField;

        private string currencyCodeField;

        private string dateFormatField;

        private string descriptionField;

        private string fieldField;

        private string formatCustomFormatField;

        private int formatDecimalDigitsField;

        private bool formatDecimalDigitsFieldSpecified;

        private string formatDecimalSeparatorField;

        private bool formatIsNegativeParensField;

        private bool formatIsNegativeParensFieldSpecified;

        private string formatPrefixField;

        private string formatSuffixField;

        private string formatThousandsSeparatorField;

        private string formatUnitField;

        private double formatUnitMultiplierField;

        private bool formatUnitMultiplierFieldSpecified;

        private string fullyQualifiedNameField;

        private bool isDerivedField;

        private bool isMultiCurrencyField;

        private bool isMultiCurrencyFieldSpecified;

        private string labelField;

        private string originField;

        private int showDetailsDefaultFieldIndexField;

        private bool showDetailsDefaultFieldIndexFieldSpecified;

        private bool showInExplorerField;

        private bool showInExplorerFieldSpecified;

        private int sortIndexField;

        /// <remarks/>
        [XmlElementAttribute("conditionalFormatting", Order=0)]
        public WaveXmdFormattingProperty[] conditionalFormatting {
            get {
                return this.conditionalFormattingField;
            }
            set {
                this.conditionalFormattingField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute("currencies", Order=1)]
        public WaveXmdMeasure[] currencies {
            get {
                return this.currenciesField;
            }
            set {
                this.currenciesField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=2)]
        public string currencyCode {
            get {
                return this.currencyCodeField;
            }
            set {
                this.currencyCodeField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=3)]
        public string dateFormat {
            get {
                return this.dateFormatField;
            }
            set {
                this.dateFormatField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=4)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=5)]
        public string field {
            get {
                return this.fieldField;
            }
            set {
                this.fieldField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=6)]
        public string formatCustomFormat {
            get {
                return this.formatCustomFormatField;
            }
            set {
                this.formatCustomFormatField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=7)]
        public int formatDecimalDigits {
            get {
                return this.formatDecimalDigitsField;
            }
            set {
                this.formatDecimalDigitsField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool formatDecimalDigitsSpecified {
            get {
                return this.formatDecimalDigitsFieldSpecified;
            }
            set {
                this.formatDecimalDigitsFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=8)]
        public string formatDecimalSeparator {
            get {
                return this.formatDecimalSeparatorField;
            }
            set {
                this.formatDecimalSeparatorField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=9)]
        public bool formatIsNegativeParens {
            get {
                return this.formatIsNegativeParensField;
            }
            set {
                this.formatIsNegativeParensField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool formatIsNegativeParensSpecified {
            get {
                return this.formatIsNegativeParensFieldSpecified;
            }
            set {
                this.formatIsNegativeParensFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=10)]
        public string formatPrefix {
            get {
                return this.formatPrefixField;
            }
            set {
                this.formatPrefixField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=11)]
        public string formatSuffix {
            get {
                return this.formatSuffixField;
            }
            set {
                this.formatSuffixField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=12)]
        public string formatThousandsSeparator {
            get {
                return this.formatThousandsSeparatorField;
            }
            set {
                this.formatThousandsSeparatorField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=13)]
        public string formatUnit {
            get {
                return this.formatUnitField;
            }
            set {
                this.formatUnitField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=14)]
        public double formatUnitMultiplier {
            get {
                return this.formatUnitMultiplierField;
            }
            set {
                this.formatUnitMultiplierField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool formatUnitMultiplierSpecified {
            get {
                return this.formatUnitMultiplierFieldSpecified;
            }
            set {
                this.formatUnitMultiplierFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=15)]
        public string fullyQualifiedName {
            get {
                return this.fullyQualifiedNameField;
            }
            set {
                this.fullyQualifiedNameField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=16)]
        public bool isDerived {
            get {
                return this.isDerivedField;
            }
            set {
                this.isDerivedField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=17)]
        public bool isMultiCurrency {
            get {
                return this.isMultiCurrencyField;
            }
            set {
                this.isMultiCurrencyField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool isMultiCurrencySpecified {
            get {
                return this.isMultiCurrencyFieldSpecified;
            }
            set {
                this.isMultiCurrencyFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=18)]
        public string label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=19)]
        public string origin {
            get {
                return this.originField;
            }
            set {
                this.originField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=20)]
        public int showDetailsDefaultFieldIndex {
            get {
                return this.showDetailsDefaultFieldIndexField;
            }
            set {
                this.showDetailsDefaultFieldIndexField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool showDetailsDefaultFieldIndexSpecified {
            get {
                return this.showDetailsDefaultFieldIndexFieldSpecified;
            }
            set {
                this.showDetailsDefaultFieldIndexFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=21)]
        public bool showInExplorer {
            get {
                return this.showInExplorerField;
            }
            set {
                this.showInExplorerField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool showInExplorerSpecified {
            get {
                return this.showInExplorerFieldSpecified;
            }
            set {
                this.showInExplorerFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=22)]
        public int sortIndex {
            get {
                return this.sortIndexField;
            }
            set {
                this.sortIndexField = value;
            }
        }
    }
}
