namespace CyneRex.Metadata.ForceMetadata {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class CompanySettings : Metadata {
        
        private bool enableCustomFiscalYearField;
        
        private FiscalYearSettings fiscalYearField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool enableCustomFiscalYear {
            get {
                return this.enableCustomFiscalYearField;
            }
            set {
                this.enableCustomFiscalYearField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public FiscalYearSettings fiscalYear {
            get {
                return this.fiscalYearField;
            }
            set {
                this.fiscalYearField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class FiscalYearSettings {
        
        private string fiscalYearNameBasedOnField;
        
        private string startMonthField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string fiscalYearNameBasedOn {
            get {
                return this.fiscalYearNameBasedOnField;
            }
            set {
                this.fiscalYearNameBasedOnField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string startMonth {
            get {
                return this.startMonthField;
            }
            set {
                this.startMonthField = value;
            }
        }
    }
}
