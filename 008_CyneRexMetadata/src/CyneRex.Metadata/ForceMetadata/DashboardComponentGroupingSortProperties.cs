#pragma warning disable

namespace CyneRex.Metadata.ForceMetadata {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class DashboardComponentGroupingSortProperties {
        
        private DashboardComponentGroupingSort[] groupingSortsField;
        
        private string dummyAttributeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("groupingSorts", Order=0)]
        public DashboardComponentGroupingSort[] groupingSorts {
            get {
                return this.groupingSortsField;
            }
            set {
                this.groupingSortsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string dummyAttribute {
            get {
                return this.dummyAttributeField;
            }
            set {
                this.dummyAttributeField = value;
            }
        }
    }
}
