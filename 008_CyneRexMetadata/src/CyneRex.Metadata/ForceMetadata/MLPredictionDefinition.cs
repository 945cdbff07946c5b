namespace CyneRex.Metadata.ForceMetadata;

[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
public class MLPredictionDefinition : Metadata {
    
    private string aiApplicationDeveloperNameField;
    
    private string descriptionField;
    
    private string developerNameField;
    
    private string masterLabelField;
    
    private MLFilter negativeExpressionField;
    
    private MLFilter positiveExpressionField;
    
    private string predictionFieldField;
    
    private System.Nullable<int> priorityField;
    
    private bool priorityFieldSpecified;
    
    private string pushbackFieldField;
    
    private MLPredictionDefinitionStatus statusField;
    
    private AIPredictionType typeField;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string aiApplicationDeveloperName {
        get {
            return this.aiApplicationDeveloperNameField;
        }
        set {
            this.aiApplicationDeveloperNameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public string description {
        get {
            return this.descriptionField;
        }
        set {
            this.descriptionField = value;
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
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public string masterLabel {
        get {
            return this.masterLabelField;
        }
        set {
            this.masterLabelField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public MLFilter negativeExpression {
        get {
            return this.negativeExpressionField;
        }
        set {
            this.negativeExpressionField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public MLFilter positiveExpression {
        get {
            return this.positiveExpressionField;
        }
        set {
            this.positiveExpressionField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public string predictionField {
        get {
            return this.predictionFieldField;
        }
        set {
            this.predictionFieldField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
    public System.Nullable<int> priority {
        get {
            return this.priorityField;
        }
        set {
            this.priorityField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool prioritySpecified {
        get {
            return this.priorityFieldSpecified;
        }
        set {
            this.priorityFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=8)]
    public string pushbackField {
        get {
            return this.pushbackFieldField;
        }
        set {
            this.pushbackFieldField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=9)]
    public MLPredictionDefinitionStatus status {
        get {
            return this.statusField;
        }
        set {
            this.statusField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=10)]
    public AIPredictionType type {
        get {
            return this.typeField;
        }
        set {
            this.typeField = value;
        }
    }
}
