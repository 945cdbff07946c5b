namespace CyneRex.Metadata.ForceMetadata;

using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
public class LiveChatDeployment : Metadata {
    
    private string brandingImageField;
    
    private int connectionTimeoutDurationField;
    
    private bool connectionTimeoutDurationFieldSpecified;
    
    private int connectionWarningDurationField;
    
    private bool connectionWarningDurationFieldSpecified;
    
    private bool displayQueuePositionField;
    
    private bool displayQueuePositionFieldSpecified;
    
    private string[] domainWhiteListField;
    
    private bool enablePrechatApiField;
    
    private bool enablePrechatApiFieldSpecified;
    
    private bool enableTranscriptSaveField;
    
    private bool enableTranscriptSaveFieldSpecified;
    
    private string labelField;
    
    private string mobileBrandingImageField;
    
    private string siteField;
    
    private string windowTitleField;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string brandingImage {
        get {
            return this.brandingImageField;
        }
        set {
            this.brandingImageField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public int connectionTimeoutDuration {
        get {
            return this.connectionTimeoutDurationField;
        }
        set {
            this.connectionTimeoutDurationField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool connectionTimeoutDurationSpecified {
        get {
            return this.connectionTimeoutDurationFieldSpecified;
        }
        set {
            this.connectionTimeoutDurationFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public int connectionWarningDuration {
        get {
            return this.connectionWarningDurationField;
        }
        set {
            this.connectionWarningDurationField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool connectionWarningDurationSpecified {
        get {
            return this.connectionWarningDurationFieldSpecified;
        }
        set {
            this.connectionWarningDurationFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public bool displayQueuePosition {
        get {
            return this.displayQueuePositionField;
        }
        set {
            this.displayQueuePositionField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool displayQueuePositionSpecified {
        get {
            return this.displayQueuePositionFieldSpecified;
        }
        set {
            this.displayQueuePositionFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlArrayAttribute(Order=4)]
    [System.Xml.Serialization.XmlArrayItemAttribute("domain", IsNullable=false)]
    public string[] domainWhiteList {
        get {
            return this.domainWhiteListField;
        }
        set {
            this.domainWhiteListField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public bool enablePrechatApi {
        get {
            return this.enablePrechatApiField;
        }
        set {
            this.enablePrechatApiField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enablePrechatApiSpecified {
        get {
            return this.enablePrechatApiFieldSpecified;
        }
        set {
            this.enablePrechatApiFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public bool enableTranscriptSave {
        get {
            return this.enableTranscriptSaveField;
        }
        set {
            this.enableTranscriptSaveField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableTranscriptSaveSpecified {
        get {
            return this.enableTranscriptSaveFieldSpecified;
        }
        set {
            this.enableTranscriptSaveFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public string label {
        get {
            return this.labelField;
        }
        set {
            this.labelField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=8)]
    public string mobileBrandingImage {
        get {
            return this.mobileBrandingImageField;
        }
        set {
            this.mobileBrandingImageField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=9)]
    public string site {
        get {
            return this.siteField;
        }
        set {
            this.siteField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=10)]
    public string windowTitle {
        get {
            return this.windowTitleField;
        }
        set {
            this.windowTitleField = value;
        }
    }
}
