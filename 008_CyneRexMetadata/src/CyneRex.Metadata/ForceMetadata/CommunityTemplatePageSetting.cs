namespace CyneRex.Metadata.ForceMetadata {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class CommunityTemplatePageSetting {
        private string pageField;
        private string themeLayoutField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string page {
            get {
                return this.pageField;
            }
            set {
                this.pageField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string themeLayout {
            get {
                return this.themeLayoutField;
            }
            set {
                this.themeLayoutField = value;
            }
        }
    }
}
