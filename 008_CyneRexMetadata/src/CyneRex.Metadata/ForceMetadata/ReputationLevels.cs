namespace CyneRex.Metadata.ForceMetadata {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class ReputationLevels {
        private ChatterAnswersReputationLevel[] chatterAnswersReputationLevelsField;
        private IdeaReputationLevel[] ideaReputationLevelsField;

        [System.Xml.Serialization.XmlElementAttribute("chatterAnswersReputationLevels", Order=0)]
        public ChatterAnswersReputationLevel[] chatterAnswersReputationLevels {
            get {
                return this.chatterAnswersReputationLevelsField;
            }
            set {
                this.chatterAnswersReputationLevelsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ideaReputationLevels", Order=1)]
        public IdeaReputationLevel[] ideaReputationLevels {
            get {
                return this.ideaReputationLevelsField;
            }
            set {
                this.ideaReputationLevelsField = value;
            }
        }
    }
}
