namespace CyneRex.Metadata.ForceMetadata {
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.Xml.Serialization.XmlType(Namespace = "http://soap.sforce.com/2006/04/metadata")]
    public class AutoResponseRules : Metadata {
        private AutoResponseRule[] autoResponseRuleField;
        [System.Xml.Serialization.XmlElement("autoResponseRule", Order = 0)]
        public AutoResponseRule[] autoResponseRule {
            get {
                return this.autoResponseRuleField;
            }
            set {
                this.autoResponseRuleField = value;
            }
        }
    }
}
