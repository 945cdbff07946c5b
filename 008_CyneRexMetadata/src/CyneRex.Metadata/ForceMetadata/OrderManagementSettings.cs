namespace CyneRex.Metadata.ForceMetadata {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class OrderManagementSettings : Metadata {
        
        private bool enableB2CIntegrationField;
        
        private bool enableB2CIntegrationFieldSpecified;
        
        private bool enableB2CSelfServiceField;
        
        private bool enableB2CSelfServiceFieldSpecified;
        
        private bool enableDuplicateManagementField;
        
        private bool enableDuplicateManagementFieldSpecified;
        
        private bool enableHighScaleOrdersField;
        
        private bool enableHighScaleOrdersFieldSpecified;
        
        private bool enableIndividualOrderItemTaxAdjustmentsField;
        
        private bool enableIndividualOrderItemTaxAdjustmentsFieldSpecified;
        
        private bool enableOMAutomationField;
        
        private bool enableOMAutomationFieldSpecified;
        
        private bool enableOrderManagementField;
        
        private bool enableOrderManagementFieldSpecified;
        
        private bool enablePersonAccountsForShoppersField;
        
        private bool enablePersonAccountsForShoppersFieldSpecified;
        
        private bool initOMAutomationField;
        
        private bool initOMAutomationFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool enableB2CIntegration {
            get {
                return this.enableB2CIntegrationField;
            }
            set {
                this.enableB2CIntegrationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableB2CIntegrationSpecified {
            get {
                return this.enableB2CIntegrationFieldSpecified;
            }
            set {
                this.enableB2CIntegrationFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool enableB2CSelfService {
            get {
                return this.enableB2CSelfServiceField;
            }
            set {
                this.enableB2CSelfServiceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableB2CSelfServiceSpecified {
            get {
                return this.enableB2CSelfServiceFieldSpecified;
            }
            set {
                this.enableB2CSelfServiceFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool enableDuplicateManagement {
            get {
                return this.enableDuplicateManagementField;
            }
            set {
                this.enableDuplicateManagementField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableDuplicateManagementSpecified {
            get {
                return this.enableDuplicateManagementFieldSpecified;
            }
            set {
                this.enableDuplicateManagementFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool enableHighScaleOrders {
            get {
                return this.enableHighScaleOrdersField;
            }
            set {
                this.enableHighScaleOrdersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableHighScaleOrdersSpecified {
            get {
                return this.enableHighScaleOrdersFieldSpecified;
            }
            set {
                this.enableHighScaleOrdersFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool enableIndividualOrderItemTaxAdjustments {
            get {
                return this.enableIndividualOrderItemTaxAdjustmentsField;
            }
            set {
                this.enableIndividualOrderItemTaxAdjustmentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableIndividualOrderItemTaxAdjustmentsSpecified {
            get {
                return this.enableIndividualOrderItemTaxAdjustmentsFieldSpecified;
            }
            set {
                this.enableIndividualOrderItemTaxAdjustmentsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool enableOMAutomation {
            get {
                return this.enableOMAutomationField;
            }
            set {
                this.enableOMAutomationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableOMAutomationSpecified {
            get {
                return this.enableOMAutomationFieldSpecified;
            }
            set {
                this.enableOMAutomationFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool enableOrderManagement {
            get {
                return this.enableOrderManagementField;
            }
            set {
                this.enableOrderManagementField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableOrderManagementSpecified {
            get {
                return this.enableOrderManagementFieldSpecified;
            }
            set {
                this.enableOrderManagementFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool enablePersonAccountsForShoppers {
            get {
                return this.enablePersonAccountsForShoppersField;
            }
            set {
                this.enablePersonAccountsForShoppersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enablePersonAccountsForShoppersSpecified {
            get {
                return this.enablePersonAccountsForShoppersFieldSpecified;
            }
            set {
                this.enablePersonAccountsForShoppersFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public bool initOMAutomation {
            get {
                return this.initOMAutomationField;
            }
            set {
                this.initOMAutomationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool initOMAutomationSpecified {
            get {
                return this.initOMAutomationFieldSpecified;
            }
            set {
                this.initOMAutomationFieldSpecified = value;
            }
        }
    }
}
