namespace CyneRex.Metadata.ForceMetadata;

[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
public class MLDataDefinition : Metadata {
    
    private string developerNameField;
    
    private string entityDeveloperNameField;
    
    private string[] excludedFieldsField;
    
    private string[] includedFieldsField;
    
    private MLField[] joinFieldsField;
    
    private string parentDefinitionDevNameField;
    
    private MLFilter scoringFilterField;
    
    private MLFilter segmentFilterField;
    
    private MLFilter trainingFilterField;
    
    private MLDataDefinitionType typeField;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string developerName {
        get {
            return this.developerNameField;
        }
        set {
            this.developerNameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public string entityDeveloperName {
        get {
            return this.entityDeveloperNameField;
        }
        set {
            this.entityDeveloperNameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("excludedFields", Order=2)]
    public string[] excludedFields {
        get {
            return this.excludedFieldsField;
        }
        set {
            this.excludedFieldsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("includedFields", Order=3)]
    public string[] includedFields {
        get {
            return this.includedFieldsField;
        }
        set {
            this.includedFieldsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("joinFields", Order=4)]
    public MLField[] joinFields {
        get {
            return this.joinFieldsField;
        }
        set {
            this.joinFieldsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public string parentDefinitionDevName {
        get {
            return this.parentDefinitionDevNameField;
        }
        set {
            this.parentDefinitionDevNameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public MLFilter scoringFilter {
        get {
            return this.scoringFilterField;
        }
        set {
            this.scoringFilterField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public MLFilter segmentFilter {
        get {
            return this.segmentFilterField;
        }
        set {
            this.segmentFilterField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=8)]
    public MLFilter trainingFilter {
        get {
            return this.trainingFilterField;
        }
        set {
            this.trainingFilterField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=9)]
    public MLDataDefinitionType type {
        get {
            return this.typeField;
        }
        set {
            this.typeField = value;
        }
    }
}
