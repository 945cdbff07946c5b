namespace CyneRex.Metadata.ForceMetadata;

[System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006", Justification = "Avoid refactorings in generated code")]
[System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1034", Justification = "Avoid refactorings in generated code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
public partial class WaveXmdOrganization {
    
    private string instanceUrlField;
    
    private string labelField;
    
    private string organizationIdentifierField;
    
    private int sortIndexField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string instanceUrl {
        get {
            return this.instanceUrlField;
        }
        set {
            this.instanceUrlField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public string label {
        get {
            return this.labelField;
        }
        set {
            this.labelField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public string organizationIdentifier {
        get {
            return this.organizationIdentifierField;
        }
        set {
            this.organizationIdentifierField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public int sortIndex {
        get {
            return this.sortIndexField;
        }
        set {
            this.sortIndexField = value;
        }
    }
}

[System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006", Justification = "Avoid refactorings in generated code")]
[System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1034", Justification = "Avoid refactorings in generated code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
public partial class WaveTemplateBundle : Metadata {
    
    private string assetIconField;
    
    private double assetVersionField;
    
    private bool assetVersionFieldSpecified;
    
    private string descriptionField;
    
    private string labelField;
    
    private string templateTypeField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string assetIcon {
        get {
            return this.assetIconField;
        }
        set {
            this.assetIconField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public double assetVersion {
        get {
            return this.assetVersionField;
        }
        set {
            this.assetVersionField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool assetVersionSpecified {
        get {
            return this.assetVersionFieldSpecified;
        }
        set {
            this.assetVersionFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public string description {
        get {
            return this.descriptionField;
        }
        set {
            this.descriptionField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public string label {
        get {
            return this.labelField;
        }
        set {
            this.labelField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public string templateType {
        get {
            return this.templateTypeField;
        }
        set {
            this.templateTypeField = value;
        }
    }
}

[System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006", Justification = "Avoid refactorings in generated code")]
[System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1034", Justification = "Avoid refactorings in generated code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
public partial class WaveDataset : Metadata {
    
    private string applicationField;
    
    private string descriptionField;
    
    private string masterLabelField;
    
    private string templateAssetSourceNameField;
    
    private string typeField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string application {
        get {
            return this.applicationField;
        }
        set {
            this.applicationField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public string description {
        get {
            return this.descriptionField;
        }
        set {
            this.descriptionField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public string masterLabel {
        get {
            return this.masterLabelField;
        }
        set {
            this.masterLabelField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public string templateAssetSourceName {
        get {
            return this.templateAssetSourceNameField;
        }
        set {
            this.templateAssetSourceNameField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public string type {
        get {
            return this.typeField;
        }
        set {
            this.typeField = value;
        }
    }
}

[System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006", Justification = "Avoid refactorings in generated code")]
[System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1034", Justification = "Avoid refactorings in generated code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
public partial class WaveApplication : Metadata {
    
    private string assetIconField;
    
    private string descriptionField;
    
    private string folderField;
    
    private string masterLabelField;
    
    private FolderShare[] sharesField;
    
    private string templateOriginField;
    
    private string templateVersionField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string assetIcon {
        get {
            return this.assetIconField;
        }
        set {
            this.assetIconField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public string description {
        get {
            return this.descriptionField;
        }
        set {
            this.descriptionField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public string folder {
        get {
            return this.folderField;
        }
        set {
            this.folderField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public string masterLabel {
        get {
            return this.masterLabelField;
        }
        set {
            this.masterLabelField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("shares", Order=4)]
    public FolderShare[] shares {
        get {
            return this.sharesField;
        }
        set {
            this.sharesField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public string templateOrigin {
        get {
            return this.templateOriginField;
        }
        set {
            this.templateOriginField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public string templateVersion {
        get {
            return this.templateVersionField;
        }
        set {
            this.templateVersionField = value;
        }
    }
}

[System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006", Justification = "Avoid refactorings in generated code")]
[System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1034", Justification = "Avoid refactorings in generated code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
public partial class FolderShare {
    
    private FolderShareAccessLevel accessLevelField;
    
    private string sharedToField;
    
    private FolderSharedToType sharedToTypeField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public FolderShareAccessLevel accessLevel {
        get {
            return this.accessLevelField;
        }
        set {
            this.accessLevelField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public string sharedTo {
        get {
            return this.sharedToField;
        }
        set {
            this.sharedToField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public FolderSharedToType sharedToType {
        get {
            return this.sharedToTypeField;
        }
        set {
            this.sharedToTypeField = value;
        }
    }
}

[System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006", Justification = "Avoid refactorings in generated code")]
[System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1034", Justification = "Avoid refactorings in generated code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
public partial class WarrantyLifecycleMgmtSettings : Metadata {
    
    private bool enableWarrantyLCMgmtField;
    
    private bool enableWarrantyLCMgmtFieldSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public bool enableWarrantyLCMgmt {
        get {
            return this.enableWarrantyLCMgmtField;
        }
        set {
            this.enableWarrantyLCMgmtField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableWarrantyLCMgmtSpecified {
        get {
            return this.enableWarrantyLCMgmtFieldSpecified;
        }
        set {
            this.enableWarrantyLCMgmtFieldSpecified = value;
        }
    }
}

[System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006", Justification = "Avoid refactorings in generated code")]
[System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1034", Justification = "Avoid refactorings in generated code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
public partial class VoiceSettings : Metadata {
    
    private bool enableCallDispositionField;
    
    private bool enableCallDispositionFieldSpecified;
    
    private bool enableConsentReminderField;
    
    private bool enableConsentReminderFieldSpecified;
    
    private bool enableDefaultRecordingField;
    
    private bool enableDefaultRecordingFieldSpecified;
    
    private bool enableVoiceCallListField;
    
    private bool enableVoiceCallListFieldSpecified;
    
    private bool enableVoiceCallRecordingField;
    
    private bool enableVoiceCallRecordingFieldSpecified;
    
    private bool enableVoiceCoachingField;
    
    private bool enableVoiceCoachingFieldSpecified;
    
    private bool enableVoiceConferencingField;
    
    private bool enableVoiceConferencingFieldSpecified;
    
    private bool enableVoiceLocalPresenceField;
    
    private bool enableVoiceLocalPresenceFieldSpecified;
    
    private bool enableVoiceMailField;
    
    private bool enableVoiceMailFieldSpecified;
    
    private bool enableVoiceMailDropField;
    
    private bool enableVoiceMailDropFieldSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public bool enableCallDisposition {
        get {
            return this.enableCallDispositionField;
        }
        set {
            this.enableCallDispositionField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableCallDispositionSpecified {
        get {
            return this.enableCallDispositionFieldSpecified;
        }
        set {
            this.enableCallDispositionFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public bool enableConsentReminder {
        get {
            return this.enableConsentReminderField;
        }
        set {
            this.enableConsentReminderField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableConsentReminderSpecified {
        get {
            return this.enableConsentReminderFieldSpecified;
        }
        set {
            this.enableConsentReminderFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public bool enableDefaultRecording {
        get {
            return this.enableDefaultRecordingField;
        }
        set {
            this.enableDefaultRecordingField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableDefaultRecordingSpecified {
        get {
            return this.enableDefaultRecordingFieldSpecified;
        }
        set {
            this.enableDefaultRecordingFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public bool enableVoiceCallList {
        get {
            return this.enableVoiceCallListField;
        }
        set {
            this.enableVoiceCallListField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableVoiceCallListSpecified {
        get {
            return this.enableVoiceCallListFieldSpecified;
        }
        set {
            this.enableVoiceCallListFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public bool enableVoiceCallRecording {
        get {
            return this.enableVoiceCallRecordingField;
        }
        set {
            this.enableVoiceCallRecordingField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableVoiceCallRecordingSpecified {
        get {
            return this.enableVoiceCallRecordingFieldSpecified;
        }
        set {
            this.enableVoiceCallRecordingFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public bool enableVoiceCoaching {
        get {
            return this.enableVoiceCoachingField;
        }
        set {
            this.enableVoiceCoachingField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableVoiceCoachingSpecified {
        get {
            return this.enableVoiceCoachingFieldSpecified;
        }
        set {
            this.enableVoiceCoachingFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public bool enableVoiceConferencing {
        get {
            return this.enableVoiceConferencingField;
        }
        set {
            this.enableVoiceConferencingField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableVoiceConferencingSpecified {
        get {
            return this.enableVoiceConferencingFieldSpecified;
        }
        set {
            this.enableVoiceConferencingFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public bool enableVoiceLocalPresence {
        get {
            return this.enableVoiceLocalPresenceField;
        }
        set {
            this.enableVoiceLocalPresenceField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableVoiceLocalPresenceSpecified {
        get {
            return this.enableVoiceLocalPresenceFieldSpecified;
        }
        set {
            this.enableVoiceLocalPresenceFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=8)]
    public bool enableVoiceMail {
        get {
            return this.enableVoiceMailField;
        }
        set {
            this.enableVoiceMailField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableVoiceMailSpecified {
        get {
            return this.enableVoiceMailFieldSpecified;
        }
        set {
            this.enableVoiceMailFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=9)]
    public bool enableVoiceMailDrop {
        get {
            return this.enableVoiceMailDropField;
        }
        set {
            this.enableVoiceMailDropField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableVoiceMailDropSpecified {
        get {
            return this.enableVoiceMailDropFieldSpecified;
        }
        set {
            this.enableVoiceMailDropFieldSpecified = value;
        }
    }
}

[System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006", Justification = "Avoid refactorings in generated code")]
[System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1034", Justification = "Avoid refactorings in generated code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
public partial class UserProvisioningConfig : Metadata {
    
    private string approvalRequiredField;
    
    private string connectedAppField;
    
    private bool enabledField;
    
    private bool enabledFieldSpecified;
    
    private string enabledOperationsField;
    
    private string flowField;
    
    private string masterLabelField;
    
    private string namedCredentialField;
    
    private string notesField;
    
    private string onUpdateAttributesField;
    
    private string reconFilterField;
    
    private string userAccountMappingField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string approvalRequired {
        get {
            return this.approvalRequiredField;
        }
        set {
            this.approvalRequiredField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public string connectedApp {
        get {
            return this.connectedAppField;
        }
        set {
            this.connectedAppField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public bool enabled {
        get {
            return this.enabledField;
        }
        set {
            this.enabledField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enabledSpecified {
        get {
            return this.enabledFieldSpecified;
        }
        set {
            this.enabledFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public string enabledOperations {
        get {
            return this.enabledOperationsField;
        }
        set {
            this.enabledOperationsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public string flow {
        get {
            return this.flowField;
        }
        set {
            this.flowField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public string masterLabel {
        get {
            return this.masterLabelField;
        }
        set {
            this.masterLabelField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public string namedCredential {
        get {
            return this.namedCredentialField;
        }
        set {
            this.namedCredentialField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public string notes {
        get {
            return this.notesField;
        }
        set {
            this.notesField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=8)]
    public string onUpdateAttributes {
        get {
            return this.onUpdateAttributesField;
        }
        set {
            this.onUpdateAttributesField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=9)]
    public string reconFilter {
        get {
            return this.reconFilterField;
        }
        set {
            this.reconFilterField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=10)]
    public string userAccountMapping {
        get {
            return this.userAccountMappingField;
        }
        set {
            this.userAccountMappingField = value;
        }
    }
}

[System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006", Justification = "Avoid refactorings in generated code")]
[System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1034", Justification = "Avoid refactorings in generated code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
public partial class UserProfileSearchScope : Metadata {
    
    private string[] entityApiNamesField;
    
    private string profileField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("entityApiNames", Order=0)]
    public string[] entityApiNames {
        get {
            return this.entityApiNamesField;
        }
        set {
            this.entityApiNamesField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public string profile {
        get {
            return this.profileField;
        }
        set {
            this.profileField = value;
        }
    }
}

[System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006", Justification = "Avoid refactorings in generated code")]
[System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1034", Justification = "Avoid refactorings in generated code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
public partial class UserManagementSettings : Metadata {
    
    private bool enableCanAnswerContainUsernameField;
    
    private bool enableCanAnswerContainUsernameFieldSpecified;
    
    private bool enableConcealPersonalInfoField;
    
    private bool enableConcealPersonalInfoFieldSpecified;
    
    private bool enableContactlessExternalIdentityUsersField;
    
    private bool enableContactlessExternalIdentityUsersFieldSpecified;
    
    private bool enableEnhancedConcealPersonalInfoField;
    
    private bool enableEnhancedConcealPersonalInfoFieldSpecified;
    
    private bool enableEnhancedPermsetMgmtField;
    
    private bool enableEnhancedPermsetMgmtFieldSpecified;
    
    private bool enableEnhancedProfileMgmtField;
    
    private bool enableEnhancedProfileMgmtFieldSpecified;
    
    private bool enableNewProfileUIField;
    
    private bool enableNewProfileUIFieldSpecified;
    
    private bool enableProfileFilteringField;
    
    private bool enableProfileFilteringFieldSpecified;
    
    private bool enableRestrictEmailDomainsField;
    
    private bool enableRestrictEmailDomainsFieldSpecified;
    
    private bool enableScrambleUserDataField;
    
    private bool enableScrambleUserDataFieldSpecified;
    
    private bool enableUserSelfDeactivateField;
    
    private bool enableUserSelfDeactivateFieldSpecified;
    
    private bool permsetsInFieldCreationField;
    
    private bool permsetsInFieldCreationFieldSpecified;
    
    private bool psaExpirationUIEnabledField;
    
    private bool psaExpirationUIEnabledFieldSpecified;
    
    private bool restrictedProfileCloningField;
    
    private bool restrictedProfileCloningFieldSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public bool enableCanAnswerContainUsername {
        get {
            return this.enableCanAnswerContainUsernameField;
        }
        set {
            this.enableCanAnswerContainUsernameField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableCanAnswerContainUsernameSpecified {
        get {
            return this.enableCanAnswerContainUsernameFieldSpecified;
        }
        set {
            this.enableCanAnswerContainUsernameFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public bool enableConcealPersonalInfo {
        get {
            return this.enableConcealPersonalInfoField;
        }
        set {
            this.enableConcealPersonalInfoField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableConcealPersonalInfoSpecified {
        get {
            return this.enableConcealPersonalInfoFieldSpecified;
        }
        set {
            this.enableConcealPersonalInfoFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public bool enableContactlessExternalIdentityUsers {
        get {
            return this.enableContactlessExternalIdentityUsersField;
        }
        set {
            this.enableContactlessExternalIdentityUsersField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableContactlessExternalIdentityUsersSpecified {
        get {
            return this.enableContactlessExternalIdentityUsersFieldSpecified;
        }
        set {
            this.enableContactlessExternalIdentityUsersFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public bool enableEnhancedConcealPersonalInfo {
        get {
            return this.enableEnhancedConcealPersonalInfoField;
        }
        set {
            this.enableEnhancedConcealPersonalInfoField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableEnhancedConcealPersonalInfoSpecified {
        get {
            return this.enableEnhancedConcealPersonalInfoFieldSpecified;
        }
        set {
            this.enableEnhancedConcealPersonalInfoFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public bool enableEnhancedPermsetMgmt {
        get {
            return this.enableEnhancedPermsetMgmtField;
        }
        set {
            this.enableEnhancedPermsetMgmtField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableEnhancedPermsetMgmtSpecified {
        get {
            return this.enableEnhancedPermsetMgmtFieldSpecified;
        }
        set {
            this.enableEnhancedPermsetMgmtFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public bool enableEnhancedProfileMgmt {
        get {
            return this.enableEnhancedProfileMgmtField;
        }
        set {
            this.enableEnhancedProfileMgmtField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableEnhancedProfileMgmtSpecified {
        get {
            return this.enableEnhancedProfileMgmtFieldSpecified;
        }
        set {
            this.enableEnhancedProfileMgmtFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public bool enableNewProfileUI {
        get {
            return this.enableNewProfileUIField;
        }
        set {
            this.enableNewProfileUIField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableNewProfileUISpecified {
        get {
            return this.enableNewProfileUIFieldSpecified;
        }
        set {
            this.enableNewProfileUIFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public bool enableProfileFiltering {
        get {
            return this.enableProfileFilteringField;
        }
        set {
            this.enableProfileFilteringField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableProfileFilteringSpecified {
        get {
            return this.enableProfileFilteringFieldSpecified;
        }
        set {
            this.enableProfileFilteringFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=8)]
    public bool enableRestrictEmailDomains {
        get {
            return this.enableRestrictEmailDomainsField;
        }
        set {
            this.enableRestrictEmailDomainsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableRestrictEmailDomainsSpecified {
        get {
            return this.enableRestrictEmailDomainsFieldSpecified;
        }
        set {
            this.enableRestrictEmailDomainsFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=9)]
    public bool enableScrambleUserData {
        get {
            return this.enableScrambleUserDataField;
        }
        set {
            this.enableScrambleUserDataField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableScrambleUserDataSpecified {
        get {
            return this.enableScrambleUserDataFieldSpecified;
        }
        set {
            this.enableScrambleUserDataFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=10)]
    public bool enableUserSelfDeactivate {
        get {
            return this.enableUserSelfDeactivateField;
        }
        set {
            this.enableUserSelfDeactivateField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableUserSelfDeactivateSpecified {
        get {
            return this.enableUserSelfDeactivateFieldSpecified;
        }
        set {
            this.enableUserSelfDeactivateFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=11)]
    public bool permsetsInFieldCreation {
        get {
            return this.permsetsInFieldCreationField;
        }
        set {
            this.permsetsInFieldCreationField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool permsetsInFieldCreationSpecified {
        get {
            return this.permsetsInFieldCreationFieldSpecified;
        }
        set {
            this.permsetsInFieldCreationFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=12)]
    public bool psaExpirationUIEnabled {
        get {
            return this.psaExpirationUIEnabledField;
        }
        set {
            this.psaExpirationUIEnabledField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool psaExpirationUIEnabledSpecified {
        get {
            return this.psaExpirationUIEnabledFieldSpecified;
        }
        set {
            this.psaExpirationUIEnabledFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=13)]
    public bool restrictedProfileCloning {
        get {
            return this.restrictedProfileCloningField;
        }
        set {
            this.restrictedProfileCloningField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool restrictedProfileCloningSpecified {
        get {
            return this.restrictedProfileCloningFieldSpecified;
        }
        set {
            this.restrictedProfileCloningFieldSpecified = value;
        }
    }
}
