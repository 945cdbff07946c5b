using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
#pragma warning disable 1591

namespace CyneRex.Metadata.ForceMetadata {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class AddressSettings : Metadata {
        
        private CountriesAndStates countriesAndStatesField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CountriesAndStates countriesAndStates {
            get {
                return this.countriesAndStatesField;
            }
            set {
                this.countriesAndStatesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class CountriesAndStates {
        
        private Country[] countriesField;
        
        private string dummyAttributeField;
        
        [System.Xml.Serialization.XmlElementAttribute("countries", Order=0)]
        public Country[] countries {
            get {
                return this.countriesField;
            }
            set {
                this.countriesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string dummyAttribute {
            get {
                return this.dummyAttributeField;
            }
            set {
                this.dummyAttributeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class Country {
        
        private bool activeField;
        
        private string integrationValueField;
        
        private string isoCodeField;
        
        private string labelField;
        
        private bool orgDefaultField;
        
        private bool standardField;
        
        private State[] statesField;
        
        private bool visibleField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool active {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string integrationValue {
            get {
                return this.integrationValueField;
            }
            set {
                this.integrationValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string isoCode {
            get {
                return this.isoCodeField;
            }
            set {
                this.isoCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool orgDefault {
            get {
                return this.orgDefaultField;
            }
            set {
                this.orgDefaultField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool standard {
            get {
                return this.standardField;
            }
            set {
                this.standardField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("states", Order=6)]
        public State[] states {
            get {
                return this.statesField;
            }
            set {
                this.statesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool visible {
            get {
                return this.visibleField;
            }
            set {
                this.visibleField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class State {
        
        private bool activeField;
        
        private string integrationValueField;
        
        private string isoCodeField;
        
        private string labelField;
        
        private bool standardField;
        
        private bool visibleField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool active {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string integrationValue {
            get {
                return this.integrationValueField;
            }
            set {
                this.integrationValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string isoCode {
            get {
                return this.isoCodeField;
            }
            set {
                this.isoCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool standard {
            get {
                return this.standardField;
            }
            set {
                this.standardField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool visible {
            get {
                return this.visibleField;
            }
            set {
                this.visibleField = value;
            }
        }
    }
}
