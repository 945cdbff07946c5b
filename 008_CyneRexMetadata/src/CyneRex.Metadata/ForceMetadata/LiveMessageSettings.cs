namespace CyneRex.Metadata.ForceMetadata;

[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
public class LiveMessageSettings : Metadata {
    
    private bool enableCheckCEUserPermField;
    
    private bool enableCheckCEUserPermFieldSpecified;
    
    private bool enableLiveMessageField;
    
    private bool enableLiveMessageFieldSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public bool enableCheckCEUserPerm {
        get {
            return this.enableCheckCEUserPermField;
        }
        set {
            this.enableCheckCEUserPermField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableCheckCEUserPermSpecified {
        get {
            return this.enableCheckCEUserPermFieldSpecified;
        }
        set {
            this.enableCheckCEUserPermFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public bool enableLiveMessage {
        get {
            return this.enableLiveMessageField;
        }
        set {
            this.enableLiveMessageField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableLiveMessageSpecified {
        get {
            return this.enableLiveMessageFieldSpecified;
        }
        set {
            this.enableLiveMessageFieldSpecified = value;
        }
    }
}
