namespace CyneRex.Metadata.ForceMetadata {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class DashboardFlexTableComponentProperties {
        
        private int decimalPrecisionField;
        
        private bool decimalPrecisionFieldSpecified;
        
        private DashboardComponentColumn[] flexTableColumnField;
        
        private DashboardComponentSortInfo flexTableSortInfoField;
        
        private bool hideChatterPhotosField;
        
        private bool hideChatterPhotosFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int decimalPrecision {
            get {
                return this.decimalPrecisionField;
            }
            set {
                this.decimalPrecisionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool decimalPrecisionSpecified {
            get {
                return this.decimalPrecisionFieldSpecified;
            }
            set {
                this.decimalPrecisionFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("flexTableColumn",Order=1)]
        public DashboardComponentColumn[] flexTableColumn {
            get {
                return this.flexTableColumnField;
            }
            set {
                this.flexTableColumnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public DashboardComponentSortInfo flexTableSortInfo {
            get {
                return this.flexTableSortInfoField;
            }
            set {
                this.flexTableSortInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool hideChatterPhotos {
            get {
                return this.hideChatterPhotosField;
            }
            set {
                this.hideChatterPhotosField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hideChatterPhotosSpecified {
            get {
                return this.hideChatterPhotosFieldSpecified;
            }
            set {
                this.hideChatterPhotosFieldSpecified = value;
            }
        }
    }
}
