namespace CyneRex.Metadata.ForceMetadata {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class RetailExecutionSettings : Metadata {
        
        private bool enableProductHierarchyField;
        
        private bool enableProductHierarchyFieldSpecified;
        
        private bool enableRetailExecutionField;
        
        private bool enableRetailExecutionFieldSpecified;
        
        private bool enableVisitSharingField;
        
        private bool enableVisitSharingFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool enableProductHierarchy {
            get {
                return this.enableProductHierarchyField;
            }
            set {
                this.enableProductHierarchyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableProductHierarchySpecified {
            get {
                return this.enableProductHierarchyFieldSpecified;
            }
            set {
                this.enableProductHierarchyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool enableRetailExecution {
            get {
                return this.enableRetailExecutionField;
            }
            set {
                this.enableRetailExecutionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableRetailExecutionSpecified {
            get {
                return this.enableRetailExecutionFieldSpecified;
            }
            set {
                this.enableRetailExecutionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool enableVisitSharing {
            get {
                return this.enableVisitSharingField;
            }
            set {
                this.enableVisitSharingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableVisitSharingSpecified {
            get {
                return this.enableVisitSharingFieldSpecified;
            }
            set {
                this.enableVisitSharingFieldSpecified = value;
            }
        }
    }
}
