namespace CyneRex.Metadata.ForceMetadata;

using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
public class MLFilter {
    
    private string filterNameField;
    
    private MLFilter lhFilterField;
    
    private string lhPredictionFieldField;
    
    private AIValueType lhTypeField;
    
    private bool lhTypeFieldSpecified;
    
    private AIFilterUnit lhUnitField;
    
    private bool lhUnitFieldSpecified;
    
    private string lhValueField;
    
    private AIFilterOperation operationField;
    
    private MLFilter rhFilterField;
    
    private string rhPredictionFieldField;
    
    private AIValueType rhTypeField;
    
    private bool rhTypeFieldSpecified;
    
    private AIFilterUnit rhUnitField;
    
    private bool rhUnitFieldSpecified;
    
    private string rhValueField;
    
    private int sortOrderField;
    
    private bool sortOrderFieldSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string filterName {
        get {
            return this.filterNameField;
        }
        set {
            this.filterNameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public MLFilter lhFilter {
        get {
            return this.lhFilterField;
        }
        set {
            this.lhFilterField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public string lhPredictionField {
        get {
            return this.lhPredictionFieldField;
        }
        set {
            this.lhPredictionFieldField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public AIValueType lhType {
        get {
            return this.lhTypeField;
        }
        set {
            this.lhTypeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool lhTypeSpecified {
        get {
            return this.lhTypeFieldSpecified;
        }
        set {
            this.lhTypeFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public AIFilterUnit lhUnit {
        get {
            return this.lhUnitField;
        }
        set {
            this.lhUnitField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool lhUnitSpecified {
        get {
            return this.lhUnitFieldSpecified;
        }
        set {
            this.lhUnitFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public string lhValue {
        get {
            return this.lhValueField;
        }
        set {
            this.lhValueField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public AIFilterOperation operation {
        get {
            return this.operationField;
        }
        set {
            this.operationField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public MLFilter rhFilter {
        get {
            return this.rhFilterField;
        }
        set {
            this.rhFilterField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=8)]
    public string rhPredictionField {
        get {
            return this.rhPredictionFieldField;
        }
        set {
            this.rhPredictionFieldField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=9)]
    public AIValueType rhType {
        get {
            return this.rhTypeField;
        }
        set {
            this.rhTypeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool rhTypeSpecified {
        get {
            return this.rhTypeFieldSpecified;
        }
        set {
            this.rhTypeFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=10)]
    public AIFilterUnit rhUnit {
        get {
            return this.rhUnitField;
        }
        set {
            this.rhUnitField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool rhUnitSpecified {
        get {
            return this.rhUnitFieldSpecified;
        }
        set {
            this.rhUnitFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=11)]
    public string rhValue {
        get {
            return this.rhValueField;
        }
        set {
            this.rhValueField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=12)]
    public int sortOrder {
        get {
            return this.sortOrderField;
        }
        set {
            this.sortOrderField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool sortOrderSpecified {
        get {
            return this.sortOrderFieldSpecified;
        }
        set {
            this.sortOrderFieldSpecified = value;
        }
    }
}
