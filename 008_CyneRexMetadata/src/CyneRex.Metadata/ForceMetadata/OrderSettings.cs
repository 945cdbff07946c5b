namespace CyneRex.Metadata.ForceMetadata {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class OrderSettings : Metadata {
        
        private bool enableEnhancedCommerceOrdersField;
        
        private bool enableEnhancedCommerceOrdersFieldSpecified;
        
        private bool enableNegativeQuantityField;
        
        private bool enableNegativeQuantityFieldSpecified;
        
        private bool enableOptionalPricebookField;
        
        private bool enableOptionalPricebookFieldSpecified;
        
        private bool enableOrderEventsField;
        
        private bool enableOrderEventsFieldSpecified;
        
        private bool enableOrdersField;
        
        private bool enableReductionOrdersField;
        
        private bool enableReductionOrdersFieldSpecified;
        
        private bool enableZeroQuantityField;
        
        private bool enableZeroQuantityFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool enableEnhancedCommerceOrders {
            get {
                return this.enableEnhancedCommerceOrdersField;
            }
            set {
                this.enableEnhancedCommerceOrdersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableEnhancedCommerceOrdersSpecified {
            get {
                return this.enableEnhancedCommerceOrdersFieldSpecified;
            }
            set {
                this.enableEnhancedCommerceOrdersFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool enableNegativeQuantity {
            get {
                return this.enableNegativeQuantityField;
            }
            set {
                this.enableNegativeQuantityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableNegativeQuantitySpecified {
            get {
                return this.enableNegativeQuantityFieldSpecified;
            }
            set {
                this.enableNegativeQuantityFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool enableOptionalPricebook {
            get {
                return this.enableOptionalPricebookField;
            }
            set {
                this.enableOptionalPricebookField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableOptionalPricebookSpecified {
            get {
                return this.enableOptionalPricebookFieldSpecified;
            }
            set {
                this.enableOptionalPricebookFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool enableOrderEvents {
            get {
                return this.enableOrderEventsField;
            }
            set {
                this.enableOrderEventsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableOrderEventsSpecified {
            get {
                return this.enableOrderEventsFieldSpecified;
            }
            set {
                this.enableOrderEventsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool enableOrders {
            get {
                return this.enableOrdersField;
            }
            set {
                this.enableOrdersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool enableReductionOrders {
            get {
                return this.enableReductionOrdersField;
            }
            set {
                this.enableReductionOrdersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableReductionOrdersSpecified {
            get {
                return this.enableReductionOrdersFieldSpecified;
            }
            set {
                this.enableReductionOrdersFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool enableZeroQuantity {
            get {
                return this.enableZeroQuantityField;
            }
            set {
                this.enableZeroQuantityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableZeroQuantitySpecified {
            get {
                return this.enableZeroQuantityFieldSpecified;
            }
            set {
                this.enableZeroQuantityFieldSpecified = value;
            }
        }
    }
}
