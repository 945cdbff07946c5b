namespace CyneRex.Metadata.ForceMetadata {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class DashboardComponentColumn {
        
        private double breakPoint1Field;
        
        private bool breakPoint1FieldSpecified;
        
        private double breakPoint2Field;
        
        private bool breakPoint2FieldSpecified;
        
        private int breakPointOrderField;
        
        private bool breakPointOrderFieldSpecified;
        
        private int highRangeColorField;
        
        private bool highRangeColorFieldSpecified;
        
        private int lowRangeColorField;
        
        private bool lowRangeColorFieldSpecified;
        
        private int midRangeColorField;
        
        private bool midRangeColorFieldSpecified;
        
        private string reportColumnField;
        
        private bool showSubTotalField;
        
        private bool showSubTotalFieldSpecified;
        
        private bool showTotalField;
        
        private bool showTotalFieldSpecified;
        
        private string typeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public double breakPoint1 {
            get {
                return this.breakPoint1Field;
            }
            set {
                this.breakPoint1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool breakPoint1Specified {
            get {
                return this.breakPoint1FieldSpecified;
            }
            set {
                this.breakPoint1FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public double breakPoint2 {
            get {
                return this.breakPoint2Field;
            }
            set {
                this.breakPoint2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool breakPoint2Specified {
            get {
                return this.breakPoint2FieldSpecified;
            }
            set {
                this.breakPoint2FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int breakPointOrder {
            get {
                return this.breakPointOrderField;
            }
            set {
                this.breakPointOrderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool breakPointOrderSpecified {
            get {
                return this.breakPointOrderFieldSpecified;
            }
            set {
                this.breakPointOrderFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int highRangeColor {
            get {
                return this.highRangeColorField;
            }
            set {
                this.highRangeColorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool highRangeColorSpecified {
            get {
                return this.highRangeColorFieldSpecified;
            }
            set {
                this.highRangeColorFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int lowRangeColor {
            get {
                return this.lowRangeColorField;
            }
            set {
                this.lowRangeColorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lowRangeColorSpecified {
            get {
                return this.lowRangeColorFieldSpecified;
            }
            set {
                this.lowRangeColorFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int midRangeColor {
            get {
                return this.midRangeColorField;
            }
            set {
                this.midRangeColorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool midRangeColorSpecified {
            get {
                return this.midRangeColorFieldSpecified;
            }
            set {
                this.midRangeColorFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string reportColumn {
            get {
                return this.reportColumnField;
            }
            set {
                this.reportColumnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool showSubTotal {
            get {
                return this.showSubTotalField;
            }
            set {
                this.showSubTotalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showSubTotalSpecified {
            get {
                return this.showSubTotalFieldSpecified;
            }
            set {
                this.showSubTotalFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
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
