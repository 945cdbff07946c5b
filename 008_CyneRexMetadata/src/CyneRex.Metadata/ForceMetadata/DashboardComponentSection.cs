#pragma warning disable

namespace CyneRex.Metadata.ForceMetadata {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class DashboardComponentSection {
        
        private DashboardComponentSize columnSizeField;
        
        private DashboardComponent[] componentsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DashboardComponentSize columnSize {
            get {
                return this.columnSizeField;
            }
            set {
                this.columnSizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("components", Order=1)]
        public DashboardComponent[] components {
            get {
                return this.componentsField;
            }
            set {
                this.componentsField = value;
            }
        }
    }
}
