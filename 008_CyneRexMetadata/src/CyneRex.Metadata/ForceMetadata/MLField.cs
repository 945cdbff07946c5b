namespace CyneRex.Metadata.ForceMetadata;

[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
public class MLField {
    
    private string entityField;
    
    private string entityNameField;
    
    private string fieldField;
    
    private string fieldNameField;
    
    private MLField relatedFieldField;
    
    private MLRelationType relationTypeField;
    
    private bool relationTypeFieldSpecified;
    
    private MLFieldType typeField;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string entity {
        get {
            return this.entityField;
        }
        set {
            this.entityField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public string entityName {
        get {
            return this.entityNameField;
        }
        set {
            this.entityNameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public string field {
        get {
            return this.fieldField;
        }
        set {
            this.fieldField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public string fieldName {
        get {
            return this.fieldNameField;
        }
        set {
            this.fieldNameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public MLField relatedField {
        get {
            return this.relatedFieldField;
        }
        set {
            this.relatedFieldField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public MLRelationType relationType {
        get {
            return this.relationTypeField;
        }
        set {
            this.relationTypeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool relationTypeSpecified {
        get {
            return this.relationTypeFieldSpecified;
        }
        set {
            this.relationTypeFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public MLFieldType type {
        get {
            return this.typeField;
        }
        set {
            this.typeField = value;
        }
    }
}
