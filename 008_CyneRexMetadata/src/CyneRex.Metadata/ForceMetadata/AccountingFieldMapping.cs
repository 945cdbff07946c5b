namespace CyneRex.Metadata.ForceMetadata
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class AccountingFieldMapping : Metadata {
        
        private bool isForAllocationTypeField;
        
        private bool isForAllocationTypeFieldSpecified;
        
        private bool isForPaymentTypeField;
        
        private bool isForPaymentTypeFieldSpecified;
        
        private bool isForTransactionTypeField;
        
        private bool isForTransactionTypeFieldSpecified;
        
        private bool isProtectedField;
        
        private bool isProtectedFieldSpecified;
        
        private MappingBehaviorType mappingBehaviorField;
        
        private string masterLabelField;
        
        private string sourceFieldField;
        
        private string targetFieldField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool isForAllocationType {
            get {
                return this.isForAllocationTypeField;
            }
            set {
                this.isForAllocationTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isForAllocationTypeSpecified {
            get {
                return this.isForAllocationTypeFieldSpecified;
            }
            set {
                this.isForAllocationTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool isForPaymentType {
            get {
                return this.isForPaymentTypeField;
            }
            set {
                this.isForPaymentTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isForPaymentTypeSpecified {
            get {
                return this.isForPaymentTypeFieldSpecified;
            }
            set {
                this.isForPaymentTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool isForTransactionType {
            get {
                return this.isForTransactionTypeField;
            }
            set {
                this.isForTransactionTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isForTransactionTypeSpecified {
            get {
                return this.isForTransactionTypeFieldSpecified;
            }
            set {
                this.isForTransactionTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public MappingBehaviorType mappingBehavior {
            get {
                return this.mappingBehaviorField;
            }
            set {
                this.mappingBehaviorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string masterLabel {
            get {
                return this.masterLabelField;
            }
            set {
                this.masterLabelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string sourceField {
            get {
                return this.sourceFieldField;
            }
            set {
                this.sourceFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string targetField {
            get {
                return this.targetFieldField;
            }
            set {
                this.targetFieldField = value;
            }
        }
    }
}
