using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;

namespace CyneRex.Metadata.ForceMetadata {
    /// <remarks/>
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DebuggerStepThroughAttribute()]
    [XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class WaveXmdFormattingBin {

        private string binField;

        private string formatValueField;

        private string labelField;

        private int sortIndexField;

        /// <remarks/>
        [XmlElementAttribute(Order=0)]
        public string bin {
            get {
                return this.binField;
            }
            set {
                this.binField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=1)]
        public string formatValue {
            get {
                return this.formatValueField;
            }
            set {
                this.formatValueField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=2)]
        public string label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=3)]
        public int sortIndex {
            get {
                return this.sortIndexField;
            }
            set {
                this.sortIndexField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DebuggerStepThroughAttribute()]
    [XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class WaveXmdFormattingPredicate {

        private string formatValueField;

        private string operatorField;

        private int sortIndexField;

        private string valueField;

        /// <remarks/>
        [XmlElementAttribute(Order=0)]
        public string formatValue {
            get {
                return this.formatValueField;
            }
            set {
                this.formatValueField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=1)]
        public string @operator {
            get {
                return this.operatorField;
            }
            set {
                this.operatorField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=2)]
        public int sortIndex {
            get {
                return this.sortIndexField;
            }
            set {
                this.sortIndexField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=3)]
        public string value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DebuggerStepThroughAttribute()]
    [XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class WaveXmdDimensionCustomAction {

        private string customActionNameField;

        private bool enabledField;

        private string iconField;

        private string methodField;

        private int sortIndexField;

        private string targetField;

        private string tooltipField;

        private string urlField;

        /// <remarks/>
        [XmlElementAttribute(Order=0)]
        public string customActionName {
            get {
                return this.customActionNameField;
            }
            set {
                this.customActionNameField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=1)]
        public bool enabled {
            get {
                return this.enabledField;
            }
            set {
                this.enabledField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=2)]
        public string icon {
            get {
                return this.iconField;
            }
            set {
                this.iconField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=3)]
        public string method {
            get {
                return this.methodField;
            }
            set {
                this.methodField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=4)]
        public int sortIndex {
            get {
                return this.sortIndexField;
            }
            set {
                this.sortIndexField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=5)]
        public string target {
            get {
                return this.targetField;
            }
            set {
                this.targetField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=6)]
        public string tooltip {
            get {
                return this.tooltipField;
            }
            set {
                this.tooltipField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=7)]
        public string url {
            get {
                return this.urlField;
            }
            set {
                this.urlField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DebuggerStepThroughAttribute()]
    [XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class WaveXmdDimensionMember {

        private string colorField;

        private string labelField;

        private string memberField;

        private int sortIndexField;

        /// <remarks/>
        [XmlElementAttribute(Order=0)]
        public string color {
            get {
                return this.colorField;
            }
            set {
                this.colorField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=1)]
        public string label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=2)]
        public string member {
            get {
                return this.memberField;
            }
            set {
                this.memberField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=3)]
        public int sortIndex {
            get {
                return this.sortIndexField;
            }
            set {
                this.sortIndexField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DebuggerStepThroughAttribute()]
    [XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class WaveXmdRecordDisplayLookup {

        private string recordDisplayFieldField;

        private int sortIndexField;

        /// <remarks/>
        [XmlElementAttribute(Order=0)]
        public string recordDisplayField {
            get {
                return this.recordDisplayFieldField;
            }
            set {
                this.recordDisplayFieldField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=1)]
        public int sortIndex {
            get {
                return this.sortIndexField;
            }
            set {
                this.sortIndexField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DebuggerStepThroughAttribute()]
    [XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class WaveXmdDimensionSalesforceAction {

        private bool enabledField;

        private string salesforceActionNameField;

        private int sortIndexField;

        /// <remarks/>
        [XmlElementAttribute(Order=0)]
        public bool enabled {
            get {
                return this.enabledField;
            }
            set {
                this.enabledField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=1)]
        public string salesforceActionName {
            get {
                return this.salesforceActionNameField;
            }
            set {
                this.salesforceActionNameField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=2)]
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
