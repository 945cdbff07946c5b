using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;

namespace CyneRex.Metadata.ForceMetadata {
    /// <remarks/>
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DebuggerStepThroughAttribute()]
    [XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class WaveXmdDate {

        private string aliasField;

        private bool compactField;

        private bool compactFieldSpecified;

        private string dateFieldDayField;

        private string dateFieldEpochDayField;

        private string dateFieldEpochSecondField;

        private string dateFieldFiscalMonthField;

        private string dateFieldFiscalQuarterField;

        private string dateFieldFiscalWeekField;

        private string dateFieldFiscalYearField;

        private string dateFieldFullYearField;

        private string dateFieldHourField;

        private string dateFieldMinuteField;

        private string dateFieldMonthField;

        private string dateFieldQuarterField;

        private string dateFieldSecondField;

        private string dateFieldWeekField;

        private string dateFieldYearField;

        private string descriptionField;

        private int firstDayOfWeekField;

        private int fiscalMonthOffsetField;

        private bool isYearEndFiscalYearField;

        private bool isYearEndFiscalYearFieldSpecified;

        private string labelField;

        private bool showInExplorerField;

        private bool showInExplorerFieldSpecified;

        private int sortIndexField;

        private string typeField;

        /// <remarks/>
        [XmlElementAttribute(Order=0)]
        public string alias {
            get {
                return this.aliasField;
            }
            set {
                this.aliasField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=1)]
        public bool compact {
            get {
                return this.compactField;
            }
            set {
                this.compactField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool compactSpecified {
            get {
                return this.compactFieldSpecified;
            }
            set {
                this.compactFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=2)]
        public string dateFieldDay {
            get {
                return this.dateFieldDayField;
            }
            set {
                this.dateFieldDayField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=3)]
        public string dateFieldEpochDay {
            get {
                return this.dateFieldEpochDayField;
            }
            set {
                this.dateFieldEpochDayField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=4)]
        public string dateFieldEpochSecond {
            get {
                return this.dateFieldEpochSecondField;
            }
            set {
                this.dateFieldEpochSecondField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=5)]
        public string dateFieldFiscalMonth {
            get {
                return this.dateFieldFiscalMonthField;
            }
            set {
                this.dateFieldFiscalMonthField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=6)]
        public string dateFieldFiscalQuarter {
            get {
                return this.dateFieldFiscalQuarterField;
            }
            set {
                this.dateFieldFiscalQuarterField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=7)]
        public string dateFieldFiscalWeek {
            get {
                return this.dateFieldFiscalWeekField;
            }
            set {
                this.dateFieldFiscalWeekField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=8)]
        public string dateFieldFiscalYear {
            get {
                return this.dateFieldFiscalYearField;
            }
            set {
                this.dateFieldFiscalYearField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=9)]
        public string dateFieldFullYear {
            get {
                return this.dateFieldFullYearField;
            }
            set {
                this.dateFieldFullYearField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=10)]
        public string dateFieldHour {
            get {
                return this.dateFieldHourField;
            }
            set {
                this.dateFieldHourField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=11)]
        public string dateFieldMinute {
            get {
                return this.dateFieldMinuteField;
            }
            set {
                this.dateFieldMinuteField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=12)]
        public string dateFieldMonth {
            get {
                return this.dateFieldMonthField;
            }
            set {
                this.dateFieldMonthField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=13)]
        public string dateFieldQuarter {
            get {
                return this.dateFieldQuarterField;
            }
            set {
                this.dateFieldQuarterField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=14)]
        public string dateFieldSecond {
            get {
                return this.dateFieldSecondField;
            }
            set {
                this.dateFieldSecondField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=15)]
        public string dateFieldWeek {
            get {
                return this.dateFieldWeekField;
            }
            set {
                this.dateFieldWeekField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=16)]
        public string dateFieldYear {
            get {
                return this.dateFieldYearField;
            }
            set {
                this.dateFieldYearField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=17)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=18)]
        public int firstDayOfWeek {
            get {
                return this.firstDayOfWeekField;
            }
            set {
                this.firstDayOfWeekField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=19)]
        public int fiscalMonthOffset {
            get {
                return this.fiscalMonthOffsetField;
            }
            set {
                this.fiscalMonthOffsetField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=20)]
        public bool isYearEndFiscalYear {
            get {
                return this.isYearEndFiscalYearField;
            }
            set {
                this.isYearEndFiscalYearField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool isYearEndFiscalYearSpecified {
            get {
                return this.isYearEndFiscalYearFieldSpecified;
            }
            set {
                this.isYearEndFiscalYearFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=21)]
        public string label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=22)]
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
        [XmlElementAttribute(Order=23)]
        public int sortIndex {
            get {
                return this.sortIndexField;
            }
            set {
                this.sortIndexField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=24)]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
}
