#pragma warning disable 1591

namespace CyneRex.Metadata.ForceMetadata {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class ConversationRecordLookup {
        
        private string sObjectTypeField;
        
        private ConversationRecordLookupCondition[] conditionsField;
        
        private string filterLogicField;
        
        private ConversationRecordLookupField[] lookupFieldsField;
        
        private int maxLookupResultsField;
        
        private string sortFieldNameField;
        
        private SortOrder sortOrderField;
        
        private bool sortOrderFieldSpecified;
        
        private string sourceVariableNameField;
        
        private ConversationVariableType sourceVariableTypeField;
        
        private bool sourceVariableTypeFieldSpecified;
        
        private string targetVariableNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string SObjectType {
            get {
                return this.sObjectTypeField;
            }
            set {
                this.sObjectTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("conditions", Order=1)]
        public ConversationRecordLookupCondition[] conditions {
            get {
                return this.conditionsField;
            }
            set {
                this.conditionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string filterLogic {
            get {
                return this.filterLogicField;
            }
            set {
                this.filterLogicField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("lookupFields", Order=3)]
        public ConversationRecordLookupField[] lookupFields {
            get {
                return this.lookupFieldsField;
            }
            set {
                this.lookupFieldsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int maxLookupResults {
            get {
                return this.maxLookupResultsField;
            }
            set {
                this.maxLookupResultsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string sortFieldName {
            get {
                return this.sortFieldNameField;
            }
            set {
                this.sortFieldNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public SortOrder sortOrder {
            get {
                return this.sortOrderField;
            }
            set {
                this.sortOrderField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sortOrderSpecified {
            get {
                return this.sortOrderFieldSpecified;
            }
            set {
                this.sortOrderFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string sourceVariableName {
            get {
                return this.sourceVariableNameField;
            }
            set {
                this.sourceVariableNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public ConversationVariableType sourceVariableType {
            get {
                return this.sourceVariableTypeField;
            }
            set {
                this.sourceVariableTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sourceVariableTypeSpecified {
            get {
                return this.sourceVariableTypeFieldSpecified;
            }
            set {
                this.sourceVariableTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string targetVariableName {
            get {
                return this.targetVariableNameField;
            }
            set {
                this.targetVariableNameField = value;
            }
        }
    }
}

#pragma warning restore 1591
