namespace CyneRex.Metadata.ForceMetadata {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class IdentityVerificationProcDtl : Metadata {
        
        private string apexClassField;
        
        private IdentityVerificationDataSourceType dataSourceTypeField;
        
        private string developerNameField;
        
        private IdentityVerificationProcFld[] identityVerificationProcFldsField;
        
        private bool isActiveField;
        
        private bool isActiveFieldSpecified;
        
        private bool isRetryAllowedAfterLimitField;
        
        private bool isRetryAllowedAfterLimitFieldSpecified;
        
        private string linkedIdVerfProcessDetField;
        
        private string masterLabelField;
        
        private string objectNameField;
        
        private int optionalVerifiersMinVerfCountField;
        
        private bool optionalVerifiersMinVerfCountFieldSpecified;
        
        private int retryLimitField;
        
        private bool retryLimitFieldSpecified;
        
        private string searchFilterField;
        
        private string searchRecordUniqueIdFieldField;
        
        private string searchResultSortByField;
        
        private int searchSequenceNumberField;
        
        private IdentityVerificationSearchType searchTypeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string apexClass {
            get {
                return this.apexClassField;
            }
            set {
                this.apexClassField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public IdentityVerificationDataSourceType dataSourceType {
            get {
                return this.dataSourceTypeField;
            }
            set {
                this.dataSourceTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string developerName {
            get {
                return this.developerNameField;
            }
            set {
                this.developerNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("identityVerificationProcFlds", Order=3)]
        public IdentityVerificationProcFld[] identityVerificationProcFlds {
            get {
                return this.identityVerificationProcFldsField;
            }
            set {
                this.identityVerificationProcFldsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool isActive {
            get {
                return this.isActiveField;
            }
            set {
                this.isActiveField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isActiveSpecified {
            get {
                return this.isActiveFieldSpecified;
            }
            set {
                this.isActiveFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool isRetryAllowedAfterLimit {
            get {
                return this.isRetryAllowedAfterLimitField;
            }
            set {
                this.isRetryAllowedAfterLimitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isRetryAllowedAfterLimitSpecified {
            get {
                return this.isRetryAllowedAfterLimitFieldSpecified;
            }
            set {
                this.isRetryAllowedAfterLimitFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string linkedIdVerfProcessDet {
            get {
                return this.linkedIdVerfProcessDetField;
            }
            set {
                this.linkedIdVerfProcessDetField = value;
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
        public string objectName {
            get {
                return this.objectNameField;
            }
            set {
                this.objectNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public int optionalVerifiersMinVerfCount {
            get {
                return this.optionalVerifiersMinVerfCountField;
            }
            set {
                this.optionalVerifiersMinVerfCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool optionalVerifiersMinVerfCountSpecified {
            get {
                return this.optionalVerifiersMinVerfCountFieldSpecified;
            }
            set {
                this.optionalVerifiersMinVerfCountFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public int retryLimit {
            get {
                return this.retryLimitField;
            }
            set {
                this.retryLimitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool retryLimitSpecified {
            get {
                return this.retryLimitFieldSpecified;
            }
            set {
                this.retryLimitFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string searchFilter {
            get {
                return this.searchFilterField;
            }
            set {
                this.searchFilterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string searchRecordUniqueIdField {
            get {
                return this.searchRecordUniqueIdFieldField;
            }
            set {
                this.searchRecordUniqueIdFieldField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string searchResultSortBy {
            get {
                return this.searchResultSortByField;
            }
            set {
                this.searchResultSortByField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public int searchSequenceNumber {
            get {
                return this.searchSequenceNumberField;
            }
            set {
                this.searchSequenceNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public IdentityVerificationSearchType searchType {
            get {
                return this.searchTypeField;
            }
            set {
                this.searchTypeField = value;
            }
        }
    }
}
