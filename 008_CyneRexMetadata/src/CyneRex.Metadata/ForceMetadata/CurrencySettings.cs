namespace CyneRex.Metadata.ForceMetadata {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class CurrencySettings : Metadata {
        
        private bool enableCurrencyEffectiveDatesField;
        
        private bool enableCurrencyEffectiveDatesFieldSpecified;
        
        private bool enableCurrencySymbolWithMultiCurrencyField;
        
        private bool enableCurrencySymbolWithMultiCurrencyFieldSpecified;
        
        private bool enableMultiCurrencyField;
        
        private bool enableMultiCurrencyFieldSpecified;
        
        private bool isMultiCurrencyActivationAllowedField;
        
        private bool isMultiCurrencyActivationAllowedFieldSpecified;
        
        private bool isParenCurrencyConvDisabledField;
        
        private bool isParenCurrencyConvDisabledFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool enableCurrencyEffectiveDates {
            get {
                return this.enableCurrencyEffectiveDatesField;
            }
            set {
                this.enableCurrencyEffectiveDatesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableCurrencyEffectiveDatesSpecified {
            get {
                return this.enableCurrencyEffectiveDatesFieldSpecified;
            }
            set {
                this.enableCurrencyEffectiveDatesFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool enableCurrencySymbolWithMultiCurrency {
            get {
                return this.enableCurrencySymbolWithMultiCurrencyField;
            }
            set {
                this.enableCurrencySymbolWithMultiCurrencyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableCurrencySymbolWithMultiCurrencySpecified {
            get {
                return this.enableCurrencySymbolWithMultiCurrencyFieldSpecified;
            }
            set {
                this.enableCurrencySymbolWithMultiCurrencyFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool enableMultiCurrency {
            get {
                return this.enableMultiCurrencyField;
            }
            set {
                this.enableMultiCurrencyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableMultiCurrencySpecified {
            get {
                return this.enableMultiCurrencyFieldSpecified;
            }
            set {
                this.enableMultiCurrencyFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool isMultiCurrencyActivationAllowed {
            get {
                return this.isMultiCurrencyActivationAllowedField;
            }
            set {
                this.isMultiCurrencyActivationAllowedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isMultiCurrencyActivationAllowedSpecified {
            get {
                return this.isMultiCurrencyActivationAllowedFieldSpecified;
            }
            set {
                this.isMultiCurrencyActivationAllowedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool isParenCurrencyConvDisabled {
            get {
                return this.isParenCurrencyConvDisabledField;
            }
            set {
                this.isParenCurrencyConvDisabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isParenCurrencyConvDisabledSpecified {
            get {
                return this.isParenCurrencyConvDisabledFieldSpecified;
            }
            set {
                this.isParenCurrencyConvDisabledFieldSpecified = value;
            }
        }
    }
}
