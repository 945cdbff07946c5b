using System.Xml.Serialization;

namespace CyneRex.Metadata.ForceMetadata
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class FormulaSettings : Metadata {
        
        private bool enableDSTAwareDatevalueField;

        private bool enableDSTAwareDatevalueFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool enableDSTAwareDatevalue {
            get {
                return this.enableDSTAwareDatevalueField;
            }
            set {
                this.enableDSTAwareDatevalueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableDSTAwareDatevalueSpecified {
            get {
                return this.enableDSTAwareDatevalueFieldSpecified;
            }
            set {
                this.enableDSTAwareDatevalueFieldSpecified = value;
            }
        }
    }
}
