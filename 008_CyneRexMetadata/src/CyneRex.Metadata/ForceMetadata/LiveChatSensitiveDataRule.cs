namespace CyneRex.Metadata.ForceMetadata;

[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
public class LiveChatSensitiveDataRule : Metadata {
    
    private SensitiveDataActionType actionTypeField;
    
    private string descriptionField;
    
    private int enforceOnField;
    
    private bool isEnabledField;
    
    private string patternField;
    
    private int priorityField;
    
    private string replacementField;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public SensitiveDataActionType actionType {
        get {
            return this.actionTypeField;
        }
        set {
            this.actionTypeField = value;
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
    public int enforceOn {
        get {
            return this.enforceOnField;
        }
        set {
            this.enforceOnField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public bool isEnabled {
        get {
            return this.isEnabledField;
        }
        set {
            this.isEnabledField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public string pattern {
        get {
            return this.patternField;
        }
        set {
            this.patternField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public int priority {
        get {
            return this.priorityField;
        }
        set {
            this.priorityField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public string replacement {
        get {
            return this.replacementField;
        }
        set {
            this.replacementField = value;
        }
    }
}
