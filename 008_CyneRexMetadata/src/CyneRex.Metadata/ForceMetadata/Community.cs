namespace CyneRex.Metadata.ForceMetadata {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class Community
            : Metadata {
        private bool activeField;
        private bool activeFieldSpecified;
        private string chatterAnswersFacebookSsoUrlField;
        private string communityFeedPageField;
        private string dataCategoryNameField;
        private string descriptionField;
        private string emailFooterDocumentField;
        private string emailHeaderDocumentField;
        private string emailNotificationUrlField;
        private bool enableChatterAnswersField;
        private bool enableChatterAnswersFieldSpecified;
        private bool enablePrivateQuestionsField;
        private bool enablePrivateQuestionsFieldSpecified;
        private string expertsGroupField;
        private string portalField;
        private ReputationLevels reputationLevelsField;
        private bool showInPortalField;
        private bool showInPortalFieldSpecified;
        private string siteField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool active {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool activeSpecified {
            get {
                return this.activeFieldSpecified;
            }
            set {
                this.activeFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string chatterAnswersFacebookSsoUrl {
            get {
                return this.chatterAnswersFacebookSsoUrlField;
            }
            set {
                this.chatterAnswersFacebookSsoUrlField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string communityFeedPage {
            get {
                return this.communityFeedPageField;
            }
            set {
                this.communityFeedPageField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string dataCategoryName {
            get {
                return this.dataCategoryNameField;
            }
            set {
                this.dataCategoryNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string emailFooterDocument {
            get {
                return this.emailFooterDocumentField;
            }
            set {
                this.emailFooterDocumentField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string emailHeaderDocument {
            get {
                return this.emailHeaderDocumentField;
            }
            set {
                this.emailHeaderDocumentField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string emailNotificationUrl {
            get {
                return this.emailNotificationUrlField;
            }
            set {
                this.emailNotificationUrlField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public bool enableChatterAnswers {
            get {
                return this.enableChatterAnswersField;
            }
            set {
                this.enableChatterAnswersField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableChatterAnswersSpecified {
            get {
                return this.enableChatterAnswersFieldSpecified;
            }
            set {
                this.enableChatterAnswersFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public bool enablePrivateQuestions {
            get {
                return this.enablePrivateQuestionsField;
            }
            set {
                this.enablePrivateQuestionsField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enablePrivateQuestionsSpecified {
            get {
                return this.enablePrivateQuestionsFieldSpecified;
            }
            set {
                this.enablePrivateQuestionsFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string expertsGroup {
            get {
                return this.expertsGroupField;
            }
            set {
                this.expertsGroupField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string portal {
            get {
                return this.portalField;
            }
            set {
                this.portalField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public ReputationLevels reputationLevels {
            get {
                return this.reputationLevelsField;
            }
            set {
                this.reputationLevelsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public bool showInPortal {
            get {
                return this.showInPortalField;
            }
            set {
                this.showInPortalField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showInPortalSpecified {
            get {
                return this.showInPortalFieldSpecified;
            }
            set {
                this.showInPortalFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string site {
            get {
                return this.siteField;
            }
            set {
                this.siteField = value;
            }
        }
    }
}
