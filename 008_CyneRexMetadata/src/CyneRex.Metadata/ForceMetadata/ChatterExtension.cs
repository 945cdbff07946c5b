namespace CyneRex.Metadata.ForceMetadata {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class ChatterExtension : Metadata {
        private string compositionComponentField;

        private string descriptionField;

        private string extensionNameField;

        private string headerTextField;

        private string hoverTextField;

        private string iconField;

        private bool isProtectedField;

        private bool isProtectedFieldSpecified;

        private string masterLabelField;

        private string renderComponentField;

        private ChatterExtensionType typeField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string compositionComponent {
            get {
                return this.compositionComponentField;
            }
            set {
                this.compositionComponentField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string extensionName {
            get {
                return this.extensionNameField;
            }
            set {
                this.extensionNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string headerText {
            get {
                return this.headerTextField;
            }
            set {
                this.headerTextField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string hoverText {
            get {
                return this.hoverTextField;
            }
            set {
                this.hoverTextField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string icon {
            get {
                return this.iconField;
            }
            set {
                this.iconField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool isProtected {
            get {
                return this.isProtectedField;
            }
            set {
                this.isProtectedField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isProtectedSpecified {
            get {
                return this.isProtectedFieldSpecified;
            }
            set {
                this.isProtectedFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string masterLabel {
            get {
                return this.masterLabelField;
            }
            set {
                this.masterLabelField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string renderComponent {
            get {
                return this.renderComponentField;
            }
            set {
                this.renderComponentField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public ChatterExtensionType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
}
