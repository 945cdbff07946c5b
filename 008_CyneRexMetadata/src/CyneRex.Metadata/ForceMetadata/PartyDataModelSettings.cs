namespace CyneRex.Metadata.ForceMetadata {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class PartyDataModelSettings : Metadata {
        
        private bool enableAutoSelectIndividualOnMergeField;
        
        private bool enableAutoSelectIndividualOnMergeFieldSpecified;
        
        private bool enableConsentManagementField;
        
        private bool enableConsentManagementFieldSpecified;
        
        private bool enableIndividualAutoCreateField;
        
        private bool enableIndividualAutoCreateFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool enableAutoSelectIndividualOnMerge {
            get {
                return this.enableAutoSelectIndividualOnMergeField;
            }
            set {
                this.enableAutoSelectIndividualOnMergeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableAutoSelectIndividualOnMergeSpecified {
            get {
                return this.enableAutoSelectIndividualOnMergeFieldSpecified;
            }
            set {
                this.enableAutoSelectIndividualOnMergeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool enableConsentManagement {
            get {
                return this.enableConsentManagementField;
            }
            set {
                this.enableConsentManagementField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableConsentManagementSpecified {
            get {
                return this.enableConsentManagementFieldSpecified;
            }
            set {
                this.enableConsentManagementFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool enableIndividualAutoCreate {
            get {
                return this.enableIndividualAutoCreateField;
            }
            set {
                this.enableIndividualAutoCreateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableIndividualAutoCreateSpecified {
            get {
                return this.enableIndividualAutoCreateFieldSpecified;
            }
            set {
                this.enableIndividualAutoCreateFieldSpecified = value;
            }
        }
    }
}
