namespace CyneRex.Metadata.ForceMetadata
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class EscalationRules : Metadata {
        private EscalationRule[] escalationRuleField;
        
        [System.Xml.Serialization.XmlElementAttribute("escalationRule", Order=0)]
        public EscalationRule[] escalationRule {
            get {
                return this.escalationRuleField;
            }
            set {
                this.escalationRuleField = value;
            }
        }
    }
}
