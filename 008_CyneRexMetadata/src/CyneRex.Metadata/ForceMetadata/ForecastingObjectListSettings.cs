using System.Xml.Serialization;

namespace CyneRex.Metadata.ForceMetadata
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class ForecastingObjectListSettings : Metadata {
        
        private ForecastingTypeObjectListSettings[] forecastingTypeObjectListSettingsField;

        [System.Xml.Serialization.XmlElementAttribute("forecastingTypeObjectListSettings", Order=0)]
        public ForecastingTypeObjectListSettings[] forecastingTypeObjectListSettings {
            get {
                return this.forecastingTypeObjectListSettingsField;
            }
            set {
                this.forecastingTypeObjectListSettingsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class ForecastingTypeObjectListSettings {
        
        private ForecastingObjectListLabelMapping[] forecastingObjectListLabelMappingsField;

        private string[] forecastingObjectListSelectedSettingsField;

        private string[] forecastingObjectListUnselectedSettingsField;

        private string forecastingTypeDeveloperNameField;

        [System.Xml.Serialization.XmlElementAttribute("forecastingObjectListLabelMappings", Order=0)]
        public ForecastingObjectListLabelMapping[] forecastingObjectListLabelMappings {
            get {
                return this.forecastingObjectListLabelMappingsField;
            }
            set {
                this.forecastingObjectListLabelMappingsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("field", IsNullable=false)]
        public string[] forecastingObjectListSelectedSettings {
            get {
                return this.forecastingObjectListSelectedSettingsField;
            }
            set {
                this.forecastingObjectListSelectedSettingsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("field", IsNullable=false)]
        public string[] forecastingObjectListUnselectedSettings {
            get {
                return this.forecastingObjectListUnselectedSettingsField;
            }
            set {
                this.forecastingObjectListUnselectedSettingsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string forecastingTypeDeveloperName {
            get {
                return this.forecastingTypeDeveloperNameField;
            }
            set {
                this.forecastingTypeDeveloperNameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class ForecastingObjectListLabelMapping {
        
        private string fieldField;

        private string labelField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string field {
            get {
                return this.fieldField;
            }
            set {
                this.fieldField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }
    }
}
