namespace CyneRex.Metadata.ForceMetadata {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class ConnectedApp : CyneRex.Metadata.ForceMetadata.Metadata {
        
        private ConnectedAppAttribute[] attributesField;
        
        private CanvasMetadata canvasField;
        
        private ConnectedAppCanvasConfig canvasConfigField;
        
        private string contactEmailField;
        
        private string contactPhoneField;
        
        private string descriptionField;
        
        private string iconUrlField;
        
        private string infoUrlField;
        
        private ConnectedAppIpRange[] ipRangesField;
        
        private string labelField;
        
        private string logoUrlField;
        
        private ConnectedAppMobileDetailConfig mobileAppConfigField;
        
        private string mobileStartUrlField;
        
        private ConnectedAppOauthConfig oauthConfigField;
        
        private ConnectedAppOauthPolicy oauthPolicyField;
        
        private string[] permissionSetNameField;
        
        private string pluginField;
        
        private string pluginExecutionUserField;
        
        private string[] profileNameField;
        
        private ConnectedAppSamlConfig samlConfigField;
        
        private ConnectedAppSessionPolicy sessionPolicyField;
        
        private string startUrlField;
        
        [System.Xml.Serialization.XmlElementAttribute("attributes", Order=0)]
        public ConnectedAppAttribute[] attributes {
            get {
                return this.attributesField;
            }
            set {
                this.attributesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public CanvasMetadata canvas {
            get {
                return this.canvasField;
            }
            set {
                this.canvasField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ConnectedAppCanvasConfig canvasConfig {
            get {
                return this.canvasConfigField;
            }
            set {
                this.canvasConfigField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string contactEmail {
            get {
                return this.contactEmailField;
            }
            set {
                this.contactEmailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string contactPhone {
            get {
                return this.contactPhoneField;
            }
            set {
                this.contactPhoneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string iconUrl {
            get {
                return this.iconUrlField;
            }
            set {
                this.iconUrlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string infoUrl {
            get {
                return this.infoUrlField;
            }
            set {
                this.infoUrlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ipRanges", Order=8)]
        public ConnectedAppIpRange[] ipRanges {
            get {
                return this.ipRangesField;
            }
            set {
                this.ipRangesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string logoUrl {
            get {
                return this.logoUrlField;
            }
            set {
                this.logoUrlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public ConnectedAppMobileDetailConfig mobileAppConfig {
            get {
                return this.mobileAppConfigField;
            }
            set {
                this.mobileAppConfigField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string mobileStartUrl {
            get {
                return this.mobileStartUrlField;
            }
            set {
                this.mobileStartUrlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public ConnectedAppOauthConfig oauthConfig {
            get {
                return this.oauthConfigField;
            }
            set {
                this.oauthConfigField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public ConnectedAppOauthPolicy oauthPolicy {
            get {
                return this.oauthPolicyField;
            }
            set {
                this.oauthPolicyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("permissionSetName", Order=15)]
        public string[] permissionSetName {
            get {
                return this.permissionSetNameField;
            }
            set {
                this.permissionSetNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string plugin {
            get {
                return this.pluginField;
            }
            set {
                this.pluginField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string pluginExecutionUser {
            get {
                return this.pluginExecutionUserField;
            }
            set {
                this.pluginExecutionUserField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("profileName", Order=18)]
        public string[] profileName {
            get {
                return this.profileNameField;
            }
            set {
                this.profileNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public ConnectedAppSamlConfig samlConfig {
            get {
                return this.samlConfigField;
            }
            set {
                this.samlConfigField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public ConnectedAppSessionPolicy sessionPolicy {
            get {
                return this.sessionPolicyField;
            }
            set {
                this.sessionPolicyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public string startUrl {
            get {
                return this.startUrlField;
            }
            set {
                this.startUrlField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class ConnectedAppAttribute {
        
        private string formulaField;
        
        private string keyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string formula {
            get {
                return this.formulaField;
            }
            set {
                this.formulaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class CanvasMetadata : CyneRex.Metadata.ForceMetadata.Metadata {
        
        private string accessMethodField;
        
        private string canvasOptionsField;
        
        private string canvasUrlField;
        
        private string lifecycleClassField;
        
        private string locationOptionsField;
        
        private string samlInitiationMethodField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string accessMethod {
            get {
                return this.accessMethodField;
            }
            set {
                this.accessMethodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string canvasOptions {
            get {
                return this.canvasOptionsField;
            }
            set {
                this.canvasOptionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string canvasUrl {
            get {
                return this.canvasUrlField;
            }
            set {
                this.canvasUrlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string lifecycleClass {
            get {
                return this.lifecycleClassField;
            }
            set {
                this.lifecycleClassField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string locationOptions {
            get {
                return this.locationOptionsField;
            }
            set {
                this.locationOptionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string samlInitiationMethod {
            get {
                return this.samlInitiationMethodField;
            }
            set {
                this.samlInitiationMethodField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class ConnectedAppCanvasConfig {
        
        private AccessMethod accessMethodField;
        
        private string canvasUrlField;
        
        private string lifecycleClassField;
        
        private CanvasLocationOptions[] locationsField;
        
        private CanvasOptions[] optionsField;
        
        private SamlInitiationMethod samlInitiationMethodField;

        private bool samlInitiationMethodFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AccessMethod accessMethod {
            get {
                return this.accessMethodField;
            }
            set {
                this.accessMethodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string canvasUrl {
            get {
                return this.canvasUrlField;
            }
            set {
                this.canvasUrlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string lifecycleClass {
            get {
                return this.lifecycleClassField;
            }
            set {
                this.lifecycleClassField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("locations", Order=3)]
        public CanvasLocationOptions[] locations {
            get {
                return this.locationsField;
            }
            set {
                this.locationsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("options", Order=4)]
        public CanvasOptions[] options {
            get {
                return this.optionsField;
            }
            set {
                this.optionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public SamlInitiationMethod samlInitiationMethod {
            get {
                return this.samlInitiationMethodField;
            }
            set {
                this.samlInitiationMethodField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool samlInitiationMethodSpecified {
            get {
                return this.samlInitiationMethodFieldSpecified;
            }
            set {
                this.samlInitiationMethodFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class ConnectedAppIpRange {
        
        private string descriptionField;
        
        private string endField;
        
        private string startField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string end {
            get {
                return this.endField;
            }
            set {
                this.endField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string start {
            get {
                return this.startField;
            }
            set {
                this.startField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class ConnectedAppMobileDetailConfig {
        
        private byte[] applicationBinaryFileField;
        
        private string applicationBinaryFileNameField;
        
        private string applicationBundleIdentifierField;
        
        private int applicationFileLengthField;

        private bool applicationFileLengthFieldSpecified;

        private string applicationIconFileField;
        
        private string applicationIconFileNameField;
        
        private string applicationInstallUrlField;
        
        private DevicePlatformType devicePlatformField;
        
        private DeviceType deviceTypeField;

        private bool deviceTypeFieldSpecified;

        private string minimumOsVersionField;
        
        private bool privateAppField;

        private bool privateAppFieldSpecified;

        private string versionField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=0)]
        public byte[] applicationBinaryFile {
            get {
                return this.applicationBinaryFileField;
            }
            set {
                this.applicationBinaryFileField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string applicationBinaryFileName {
            get {
                return this.applicationBinaryFileNameField;
            }
            set {
                this.applicationBinaryFileNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string applicationBundleIdentifier {
            get {
                return this.applicationBundleIdentifierField;
            }
            set {
                this.applicationBundleIdentifierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int applicationFileLength {
            get {
                return this.applicationFileLengthField;
            }
            set {
                this.applicationFileLengthField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool applicationFileLengthSpecified {
            get {
                return this.applicationFileLengthFieldSpecified;
            }
            set {
                this.applicationFileLengthFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string applicationIconFile {
            get {
                return this.applicationIconFileField;
            }
            set {
                this.applicationIconFileField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string applicationIconFileName {
            get {
                return this.applicationIconFileNameField;
            }
            set {
                this.applicationIconFileNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string applicationInstallUrl {
            get {
                return this.applicationInstallUrlField;
            }
            set {
                this.applicationInstallUrlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public DevicePlatformType devicePlatform {
            get {
                return this.devicePlatformField;
            }
            set {
                this.devicePlatformField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public DeviceType deviceType {
            get {
                return this.deviceTypeField;
            }
            set {
                this.deviceTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool deviceTypeSpecified {
            get {
                return this.deviceTypeFieldSpecified;
            }
            set {
                this.deviceTypeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string minimumOsVersion {
            get {
                return this.minimumOsVersionField;
            }
            set {
                this.minimumOsVersionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public bool privateApp {
            get {
                return this.privateAppField;
            }
            set {
                this.privateAppField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool privateAppSpecified {
            get {
                return this.privateAppFieldSpecified;
            }
            set {
                this.privateAppFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }
}
