namespace CyneRex.Metadata.ForceMetadata {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class SalesWorkQueueSettings : Metadata {
        
        private string featureNameField;
        
        private string targetEntityField;
        
        private string targetFieldField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string featureName {
            get {
                return this.featureNameField;
            }
            set {
                this.featureNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string targetEntity {
            get {
                return this.targetEntityField;
            }
            set {
                this.targetEntityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string targetField {
            get {
                return this.targetFieldField;
            }
            set {
                this.targetFieldField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Territory))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Role))]
    public partial class RoleOrTerritory : Metadata {
        private string caseAccessLevelField;
        private string contactAccessLevelField;
        private string descriptionField;
        private bool mayForecastManagerShareField;
        private bool mayForecastManagerShareFieldSpecified;
        private string nameField;
        private string opportunityAccessLevelField;
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string caseAccessLevel {
            get {
                return this.caseAccessLevelField;
            }
            set {
                this.caseAccessLevelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string contactAccessLevel {
            get {
                return this.contactAccessLevelField;
            }
            set {
                this.contactAccessLevelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool mayForecastManagerShare {
            get {
                return this.mayForecastManagerShareField;
            }
            set {
                this.mayForecastManagerShareField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mayForecastManagerShareSpecified {
            get {
                return this.mayForecastManagerShareFieldSpecified;
            }
            set {
                this.mayForecastManagerShareFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string opportunityAccessLevel {
            get {
                return this.opportunityAccessLevelField;
            }
            set {
                this.opportunityAccessLevelField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class Territory : RoleOrTerritory {
        private string accountAccessLevelField;
        private string parentTerritoryField;
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string accountAccessLevel {
            get {
                return this.accountAccessLevelField;
            }
            set {
                this.accountAccessLevelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string parentTerritory {
            get {
                return this.parentTerritoryField;
            }
            set {
                this.parentTerritoryField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class Role : RoleOrTerritory {
        private string parentRoleField;
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string parentRole {
            get {
                return this.parentRoleField;
            }
            set {
                this.parentRoleField = value;
            }
        }
    }
}
