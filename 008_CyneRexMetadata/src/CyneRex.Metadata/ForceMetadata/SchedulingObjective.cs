namespace CyneRex.Metadata.ForceMetadata
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class SchedulingObjective : Metadata {
        
        private bool isProtectedField;
        
        private bool isProtectedFieldSpecified;
        
        private string masterLabelField;
        
        private SchedulingCategory schedulingCategoryField;
        
        private SchedulingObjectiveParameter[] schedulingObjectiveParametersField;

        private SchedulingObjectiveType schedulingObjectiveTypeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool isProtected {
            get {
                return this.isProtectedField;
            }
            set {
                this.isProtectedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isProtectedSpecified {
            get {
                return this.isProtectedFieldSpecified;
            }
            set {
                this.isProtectedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string masterLabel {
            get {
                return this.masterLabelField;
            }
            set {
                this.masterLabelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public SchedulingCategory schedulingCategory {
            get {
                return this.schedulingCategoryField;
            }
            set {
                this.schedulingCategoryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("schedulingObjectiveParameters", Order=3)]
        public SchedulingObjectiveParameter[] schedulingObjectiveParameters {
            get {
                return this.schedulingObjectiveParametersField;
            }
            set {
                this.schedulingObjectiveParametersField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public SchedulingObjectiveType schedulingObjectiveType {
            get {
                return this.schedulingObjectiveTypeField;
            }
            set {
                this.schedulingObjectiveTypeField = value;
            }
        }
    }
}
