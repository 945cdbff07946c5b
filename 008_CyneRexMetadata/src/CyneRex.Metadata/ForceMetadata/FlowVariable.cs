namespace CyneRex.Metadata.ForceMetadata {
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class FlowVariable : FlowElement {
        
        private string apexClassField;
        
        private FlowDataType dataTypeField;
        
        private bool isCollectionField;

        private bool isCollectionFieldSpecified;

        private bool isInputField;

        private bool isInputFieldSpecified;

        private bool isOutputField;

        private bool isOutputFieldSpecified;

        private string objectTypeField;

        private int scaleField;

        private bool scaleFieldSpecified;

        private FlowElementReferenceOrValue valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string apexClass {
            get {
                return this.apexClassField;
            }
            set {
                this.apexClassField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public FlowDataType dataType {
            get {
                return this.dataTypeField;
            }
            set {
                this.dataTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool isCollection {
            get {
                return this.isCollectionField;
            }
            set {
                this.isCollectionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isCollectionSpecified {
            get {
                return this.isCollectionFieldSpecified;
            }
            set {
                this.isCollectionFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool isInput {
            get {
                return this.isInputField;
            }
            set {
                this.isInputField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isInputSpecified {
            get {
                return this.isInputFieldSpecified;
            }
            set {
                this.isInputFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool isOutput {
            get {
                return this.isOutputField;
            }
            set {
                this.isOutputField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isOutputSpecified {
            get {
                return this.isOutputFieldSpecified;
            }
            set {
                this.isOutputFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string objectType {
            get {
                return this.objectTypeField;
            }
            set {
                this.objectTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int scale {
            get {
                return this.scaleField;
            }
            set {
                this.scaleField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool scaleSpecified {
            get {
                return this.scaleFieldSpecified;
            }
            set {
                this.scaleFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public FlowElementReferenceOrValue value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
