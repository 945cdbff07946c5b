namespace CyneRex.Metadata.ForceMetadata {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class FlowWaitEvent : FlowElement {
        
        private string conditionLogicField;
        
        private FlowCondition[] conditionsField;
        
        private FlowConnector connectorField;
        
        private string eventTypeField;
        
        private FlowWaitEventInputParameter[] inputParametersField;
        
        private string labelField;

        private int maxBatchSizeField;

        private bool maxBatchSizeFieldSpecified;

        private int offsetField;

        private bool offsetFieldSpecified;

        private FlowScheduledPathOffsetUnit offsetUnitField;

        private bool offsetUnitFieldSpecified;

        private FlowWaitEventOutputParameter[] outputParametersField;

        private System.DateTime resumeDateField;

        private bool resumeDateFieldSpecified;

        private string resumeDateReferenceField;

        private System.DateTime resumeTimeField;

        private bool resumeTimeFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string conditionLogic {
            get {
                return this.conditionLogicField;
            }
            set {
                this.conditionLogicField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("conditions", Order=1)]
        public FlowCondition[] conditions {
            get {
                return this.conditionsField;
            }
            set {
                this.conditionsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public FlowConnector connector {
            get {
                return this.connectorField;
            }
            set {
                this.connectorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string eventType {
            get {
                return this.eventTypeField;
            }
            set {
                this.eventTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("inputParameters", Order=4)]
        public FlowWaitEventInputParameter[] inputParameters {
            get {
                return this.inputParametersField;
            }
            set {
                this.inputParametersField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int maxBatchSize {
            get {
                return this.maxBatchSizeField;
            }
            set {
                this.maxBatchSizeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxBatchSizeSpecified {
            get {
                return this.maxBatchSizeFieldSpecified;
            }
            set {
                this.maxBatchSizeFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public int offset {
            get {
                return this.offsetField;
            }
            set {
                this.offsetField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool offsetSpecified {
            get {
                return this.offsetFieldSpecified;
            }
            set {
                this.offsetFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public FlowScheduledPathOffsetUnit offsetUnit {
            get {
                return this.offsetUnitField;
            }
            set {
                this.offsetUnitField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool offsetUnitSpecified {
            get {
                return this.offsetUnitFieldSpecified;
            }
            set {
                this.offsetUnitFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("outputParameters", Order=9)]
        public FlowWaitEventOutputParameter[] outputParameters {
            get {
                return this.outputParametersField;
            }
            set {
                this.outputParametersField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=10)]
        public System.DateTime resumeDate {
            get {
                return this.resumeDateField;
            }
            set {
                this.resumeDateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool resumeDateSpecified {
            get {
                return this.resumeDateFieldSpecified;
            }
            set {
                this.resumeDateFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string resumeDateReference {
            get {
                return this.resumeDateReferenceField;
            }
            set {
                this.resumeDateReferenceField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="time", Order=12)]
        public System.DateTime resumeTime {
            get {
                return this.resumeTimeField;
            }
            set {
                this.resumeTimeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool resumeTimeSpecified {
            get {
                return this.resumeTimeFieldSpecified;
            }
            set {
                this.resumeTimeFieldSpecified = value;
            }
        }
    }
}
