namespace CyneRex.Metadata.ForceMetadata;

[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
public class SessionSettings {
    
    private bool allowUserAuthenticationByCertificateField;
    
    private bool allowUserAuthenticationByCertificateFieldSpecified;
    
    private bool allowUserCertBasedAuthenticationWithOcspValidationField;
    
    private bool allowUserCertBasedAuthenticationWithOcspValidationFieldSpecified;
    
    private bool canConfirmEmailChangeInLightningCommunitiesField;
    
    private bool canConfirmEmailChangeInLightningCommunitiesFieldSpecified;
    
    private bool canConfirmIdentityBySmsOnlyField;
    
    private bool canConfirmIdentityBySmsOnlyFieldSpecified;
    
    private bool disableTimeoutWarningField;
    
    private bool disableTimeoutWarningFieldSpecified;
    
    private bool enableBuiltInAuthenticatorField;
    
    private bool enableBuiltInAuthenticatorFieldSpecified;
    
    private bool enableCSPOnEmailField;
    
    private bool enableCSPOnEmailFieldSpecified;
    
    private bool enableCSRFOnGetField;
    
    private bool enableCSRFOnGetFieldSpecified;
    
    private bool enableCSRFOnPostField;
    
    private bool enableCSRFOnPostFieldSpecified;
    
    private bool enableCacheAndAutocompleteField;
    
    private bool enableCacheAndAutocompleteFieldSpecified;
    
    private bool enableClickjackNonsetupSFDCField;
    
    private bool enableClickjackNonsetupSFDCFieldSpecified;
    
    private bool enableClickjackNonsetupUserField;
    
    private bool enableClickjackNonsetupUserFieldSpecified;
    
    private bool enableClickjackNonsetupUserHeaderlessField;
    
    private bool enableClickjackNonsetupUserHeaderlessFieldSpecified;
    
    private bool enableClickjackSetupField;
    
    private bool enableClickjackSetupFieldSpecified;
    
    private bool enableCoepHeaderField;
    
    private bool enableCoepHeaderFieldSpecified;
    
    private bool enableContentSniffingProtectionField;
    
    private bool enableContentSniffingProtectionFieldSpecified;
    
    private bool enableCoopHeaderField;
    
    private bool enableCoopHeaderFieldSpecified;
    
    private bool enableLightningLoginField;
    
    private bool enableLightningLoginFieldSpecified;
    
    private bool enableLightningLoginOnlyWithUserPermField;
    
    private bool enableLightningLoginOnlyWithUserPermFieldSpecified;
    
    private bool enableMFADirectUILoginOptInField;
    
    private bool enableMFADirectUILoginOptInFieldSpecified;
    
    private bool enableOauthCorsPolicyField;
    
    private bool enableOauthCorsPolicyFieldSpecified;
    
    private bool enablePostForSessionsField;
    
    private bool enablePostForSessionsFieldSpecified;
    
    private bool enableSMSIdentityField;
    
    private bool enableSMSIdentityFieldSpecified;
    
    private bool enableU2FField;
    
    private bool enableU2FFieldSpecified;
    
    private bool enableUpgradeInsecureRequestsField;
    
    private bool enableUpgradeInsecureRequestsFieldSpecified;
    
    private bool enableXssProtectionField;
    
    private bool enableXssProtectionFieldSpecified;
    
    private bool enforceIpRangesEveryRequestField;
    
    private bool enforceIpRangesEveryRequestFieldSpecified;
    
    private bool enforceUserDeviceRevokedField;
    
    private bool enforceUserDeviceRevokedFieldSpecified;
    
    private bool forceLogoutOnSessionTimeoutField;
    
    private bool forceLogoutOnSessionTimeoutFieldSpecified;
    
    private bool forceReloginField;
    
    private bool forceReloginFieldSpecified;
    
    private bool hasRetainedLoginHintsField;
    
    private bool hasRetainedLoginHintsFieldSpecified;
    
    private bool hasUserSwitchingField;
    
    private bool hasUserSwitchingFieldSpecified;
    
    private bool hstsOnForcecomSitesField;
    
    private bool hstsOnForcecomSitesFieldSpecified;
    
    private bool identityConfirmationOnEmailChangeField;
    
    private bool identityConfirmationOnEmailChangeFieldSpecified;
    
    private bool identityConfirmationOnTwoFactorRegistrationEnabledField;
    
    private bool identityConfirmationOnTwoFactorRegistrationEnabledFieldSpecified;
    
    private bool lockSessionsToDomainField;
    
    private bool lockSessionsToDomainFieldSpecified;
    
    private bool lockSessionsToIpField;
    
    private bool lockSessionsToIpFieldSpecified;
    
    private string lockerServiceAPIVersionField;
    
    private bool lockerServiceCSPField;
    
    private bool lockerServiceCSPFieldSpecified;
    
    private bool lockerServiceNextField;
    
    private bool lockerServiceNextFieldSpecified;
    
    private bool lockerServiceNextControlField;
    
    private bool lockerServiceNextControlFieldSpecified;
    
    private string logoutURLField;
    
    private bool redirectBlockModeEnabledField;
    
    private bool redirectBlockModeEnabledFieldSpecified;
    
    private bool redirectionWarningField;
    
    private bool redirectionWarningFieldSpecified;
    
    private bool referrerPolicyField;
    
    private bool referrerPolicyFieldSpecified;
    
    private bool requireHttpOnlyField;
    
    private bool requireHttpOnlyFieldSpecified;
    
    private bool requireHttpsField;
    
    private bool requireHttpsFieldSpecified;
    
    private SessionTimeout sessionTimeoutField;
    
    private bool sessionTimeoutFieldSpecified;
    
    private bool sidToken3rdPartyAuraAppField;
    
    private bool sidToken3rdPartyAuraAppFieldSpecified;
    
    private bool useLocalStorageForLogoutUrlField;
    
    private bool useLocalStorageForLogoutUrlFieldSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public bool allowUserAuthenticationByCertificate {
        get {
            return this.allowUserAuthenticationByCertificateField;
        }
        set {
            this.allowUserAuthenticationByCertificateField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool allowUserAuthenticationByCertificateSpecified {
        get {
            return this.allowUserAuthenticationByCertificateFieldSpecified;
        }
        set {
            this.allowUserAuthenticationByCertificateFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public bool allowUserCertBasedAuthenticationWithOcspValidation {
        get {
            return this.allowUserCertBasedAuthenticationWithOcspValidationField;
        }
        set {
            this.allowUserCertBasedAuthenticationWithOcspValidationField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool allowUserCertBasedAuthenticationWithOcspValidationSpecified {
        get {
            return this.allowUserCertBasedAuthenticationWithOcspValidationFieldSpecified;
        }
        set {
            this.allowUserCertBasedAuthenticationWithOcspValidationFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public bool canConfirmEmailChangeInLightningCommunities {
        get {
            return this.canConfirmEmailChangeInLightningCommunitiesField;
        }
        set {
            this.canConfirmEmailChangeInLightningCommunitiesField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool canConfirmEmailChangeInLightningCommunitiesSpecified {
        get {
            return this.canConfirmEmailChangeInLightningCommunitiesFieldSpecified;
        }
        set {
            this.canConfirmEmailChangeInLightningCommunitiesFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public bool canConfirmIdentityBySmsOnly {
        get {
            return this.canConfirmIdentityBySmsOnlyField;
        }
        set {
            this.canConfirmIdentityBySmsOnlyField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool canConfirmIdentityBySmsOnlySpecified {
        get {
            return this.canConfirmIdentityBySmsOnlyFieldSpecified;
        }
        set {
            this.canConfirmIdentityBySmsOnlyFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public bool disableTimeoutWarning {
        get {
            return this.disableTimeoutWarningField;
        }
        set {
            this.disableTimeoutWarningField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool disableTimeoutWarningSpecified {
        get {
            return this.disableTimeoutWarningFieldSpecified;
        }
        set {
            this.disableTimeoutWarningFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public bool enableBuiltInAuthenticator {
        get {
            return this.enableBuiltInAuthenticatorField;
        }
        set {
            this.enableBuiltInAuthenticatorField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableBuiltInAuthenticatorSpecified {
        get {
            return this.enableBuiltInAuthenticatorFieldSpecified;
        }
        set {
            this.enableBuiltInAuthenticatorFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public bool enableCSPOnEmail {
        get {
            return this.enableCSPOnEmailField;
        }
        set {
            this.enableCSPOnEmailField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableCSPOnEmailSpecified {
        get {
            return this.enableCSPOnEmailFieldSpecified;
        }
        set {
            this.enableCSPOnEmailFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public bool enableCSRFOnGet {
        get {
            return this.enableCSRFOnGetField;
        }
        set {
            this.enableCSRFOnGetField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableCSRFOnGetSpecified {
        get {
            return this.enableCSRFOnGetFieldSpecified;
        }
        set {
            this.enableCSRFOnGetFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=8)]
    public bool enableCSRFOnPost {
        get {
            return this.enableCSRFOnPostField;
        }
        set {
            this.enableCSRFOnPostField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableCSRFOnPostSpecified {
        get {
            return this.enableCSRFOnPostFieldSpecified;
        }
        set {
            this.enableCSRFOnPostFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=9)]
    public bool enableCacheAndAutocomplete {
        get {
            return this.enableCacheAndAutocompleteField;
        }
        set {
            this.enableCacheAndAutocompleteField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableCacheAndAutocompleteSpecified {
        get {
            return this.enableCacheAndAutocompleteFieldSpecified;
        }
        set {
            this.enableCacheAndAutocompleteFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=10)]
    public bool enableClickjackNonsetupSFDC {
        get {
            return this.enableClickjackNonsetupSFDCField;
        }
        set {
            this.enableClickjackNonsetupSFDCField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableClickjackNonsetupSFDCSpecified {
        get {
            return this.enableClickjackNonsetupSFDCFieldSpecified;
        }
        set {
            this.enableClickjackNonsetupSFDCFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=11)]
    public bool enableClickjackNonsetupUser {
        get {
            return this.enableClickjackNonsetupUserField;
        }
        set {
            this.enableClickjackNonsetupUserField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableClickjackNonsetupUserSpecified {
        get {
            return this.enableClickjackNonsetupUserFieldSpecified;
        }
        set {
            this.enableClickjackNonsetupUserFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=12)]
    public bool enableClickjackNonsetupUserHeaderless {
        get {
            return this.enableClickjackNonsetupUserHeaderlessField;
        }
        set {
            this.enableClickjackNonsetupUserHeaderlessField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableClickjackNonsetupUserHeaderlessSpecified {
        get {
            return this.enableClickjackNonsetupUserHeaderlessFieldSpecified;
        }
        set {
            this.enableClickjackNonsetupUserHeaderlessFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=13)]
    public bool enableClickjackSetup {
        get {
            return this.enableClickjackSetupField;
        }
        set {
            this.enableClickjackSetupField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableClickjackSetupSpecified {
        get {
            return this.enableClickjackSetupFieldSpecified;
        }
        set {
            this.enableClickjackSetupFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=14)]
    public bool enableCoepHeader {
        get {
            return this.enableCoepHeaderField;
        }
        set {
            this.enableCoepHeaderField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableCoepHeaderSpecified {
        get {
            return this.enableCoepHeaderFieldSpecified;
        }
        set {
            this.enableCoepHeaderFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=15)]
    public bool enableContentSniffingProtection {
        get {
            return this.enableContentSniffingProtectionField;
        }
        set {
            this.enableContentSniffingProtectionField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableContentSniffingProtectionSpecified {
        get {
            return this.enableContentSniffingProtectionFieldSpecified;
        }
        set {
            this.enableContentSniffingProtectionFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=16)]
    public bool enableCoopHeader {
        get {
            return this.enableCoopHeaderField;
        }
        set {
            this.enableCoopHeaderField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableCoopHeaderSpecified {
        get {
            return this.enableCoopHeaderFieldSpecified;
        }
        set {
            this.enableCoopHeaderFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=17)]
    public bool enableLightningLogin {
        get {
            return this.enableLightningLoginField;
        }
        set {
            this.enableLightningLoginField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableLightningLoginSpecified {
        get {
            return this.enableLightningLoginFieldSpecified;
        }
        set {
            this.enableLightningLoginFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=18)]
    public bool enableLightningLoginOnlyWithUserPerm {
        get {
            return this.enableLightningLoginOnlyWithUserPermField;
        }
        set {
            this.enableLightningLoginOnlyWithUserPermField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableLightningLoginOnlyWithUserPermSpecified {
        get {
            return this.enableLightningLoginOnlyWithUserPermFieldSpecified;
        }
        set {
            this.enableLightningLoginOnlyWithUserPermFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=19)]
    public bool enableMFADirectUILoginOptIn {
        get {
            return this.enableMFADirectUILoginOptInField;
        }
        set {
            this.enableMFADirectUILoginOptInField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableMFADirectUILoginOptInSpecified {
        get {
            return this.enableMFADirectUILoginOptInFieldSpecified;
        }
        set {
            this.enableMFADirectUILoginOptInFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=20)]
    public bool enableOauthCorsPolicy {
        get {
            return this.enableOauthCorsPolicyField;
        }
        set {
            this.enableOauthCorsPolicyField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableOauthCorsPolicySpecified {
        get {
            return this.enableOauthCorsPolicyFieldSpecified;
        }
        set {
            this.enableOauthCorsPolicyFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=21)]
    public bool enablePostForSessions {
        get {
            return this.enablePostForSessionsField;
        }
        set {
            this.enablePostForSessionsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enablePostForSessionsSpecified {
        get {
            return this.enablePostForSessionsFieldSpecified;
        }
        set {
            this.enablePostForSessionsFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=22)]
    public bool enableSMSIdentity {
        get {
            return this.enableSMSIdentityField;
        }
        set {
            this.enableSMSIdentityField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableSMSIdentitySpecified {
        get {
            return this.enableSMSIdentityFieldSpecified;
        }
        set {
            this.enableSMSIdentityFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=23)]
    public bool enableU2F {
        get {
            return this.enableU2FField;
        }
        set {
            this.enableU2FField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableU2FSpecified {
        get {
            return this.enableU2FFieldSpecified;
        }
        set {
            this.enableU2FFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=24)]
    public bool enableUpgradeInsecureRequests {
        get {
            return this.enableUpgradeInsecureRequestsField;
        }
        set {
            this.enableUpgradeInsecureRequestsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableUpgradeInsecureRequestsSpecified {
        get {
            return this.enableUpgradeInsecureRequestsFieldSpecified;
        }
        set {
            this.enableUpgradeInsecureRequestsFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=25)]
    public bool enableXssProtection {
        get {
            return this.enableXssProtectionField;
        }
        set {
            this.enableXssProtectionField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableXssProtectionSpecified {
        get {
            return this.enableXssProtectionFieldSpecified;
        }
        set {
            this.enableXssProtectionFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=26)]
    public bool enforceIpRangesEveryRequest {
        get {
            return this.enforceIpRangesEveryRequestField;
        }
        set {
            this.enforceIpRangesEveryRequestField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enforceIpRangesEveryRequestSpecified {
        get {
            return this.enforceIpRangesEveryRequestFieldSpecified;
        }
        set {
            this.enforceIpRangesEveryRequestFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=27)]
    public bool enforceUserDeviceRevoked {
        get {
            return this.enforceUserDeviceRevokedField;
        }
        set {
            this.enforceUserDeviceRevokedField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enforceUserDeviceRevokedSpecified {
        get {
            return this.enforceUserDeviceRevokedFieldSpecified;
        }
        set {
            this.enforceUserDeviceRevokedFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=28)]
    public bool forceLogoutOnSessionTimeout {
        get {
            return this.forceLogoutOnSessionTimeoutField;
        }
        set {
            this.forceLogoutOnSessionTimeoutField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool forceLogoutOnSessionTimeoutSpecified {
        get {
            return this.forceLogoutOnSessionTimeoutFieldSpecified;
        }
        set {
            this.forceLogoutOnSessionTimeoutFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=29)]
    public bool forceRelogin {
        get {
            return this.forceReloginField;
        }
        set {
            this.forceReloginField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool forceReloginSpecified {
        get {
            return this.forceReloginFieldSpecified;
        }
        set {
            this.forceReloginFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=30)]
    public bool hasRetainedLoginHints {
        get {
            return this.hasRetainedLoginHintsField;
        }
        set {
            this.hasRetainedLoginHintsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool hasRetainedLoginHintsSpecified {
        get {
            return this.hasRetainedLoginHintsFieldSpecified;
        }
        set {
            this.hasRetainedLoginHintsFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=31)]
    public bool hasUserSwitching {
        get {
            return this.hasUserSwitchingField;
        }
        set {
            this.hasUserSwitchingField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool hasUserSwitchingSpecified {
        get {
            return this.hasUserSwitchingFieldSpecified;
        }
        set {
            this.hasUserSwitchingFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=32)]
    public bool hstsOnForcecomSites {
        get {
            return this.hstsOnForcecomSitesField;
        }
        set {
            this.hstsOnForcecomSitesField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool hstsOnForcecomSitesSpecified {
        get {
            return this.hstsOnForcecomSitesFieldSpecified;
        }
        set {
            this.hstsOnForcecomSitesFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=33)]
    public bool identityConfirmationOnEmailChange {
        get {
            return this.identityConfirmationOnEmailChangeField;
        }
        set {
            this.identityConfirmationOnEmailChangeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool identityConfirmationOnEmailChangeSpecified {
        get {
            return this.identityConfirmationOnEmailChangeFieldSpecified;
        }
        set {
            this.identityConfirmationOnEmailChangeFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=34)]
    public bool identityConfirmationOnTwoFactorRegistrationEnabled {
        get {
            return this.identityConfirmationOnTwoFactorRegistrationEnabledField;
        }
        set {
            this.identityConfirmationOnTwoFactorRegistrationEnabledField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool identityConfirmationOnTwoFactorRegistrationEnabledSpecified {
        get {
            return this.identityConfirmationOnTwoFactorRegistrationEnabledFieldSpecified;
        }
        set {
            this.identityConfirmationOnTwoFactorRegistrationEnabledFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=35)]
    public bool lockSessionsToDomain {
        get {
            return this.lockSessionsToDomainField;
        }
        set {
            this.lockSessionsToDomainField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool lockSessionsToDomainSpecified {
        get {
            return this.lockSessionsToDomainFieldSpecified;
        }
        set {
            this.lockSessionsToDomainFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=36)]
    public bool lockSessionsToIp {
        get {
            return this.lockSessionsToIpField;
        }
        set {
            this.lockSessionsToIpField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool lockSessionsToIpSpecified {
        get {
            return this.lockSessionsToIpFieldSpecified;
        }
        set {
            this.lockSessionsToIpFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=37)]
    public string lockerServiceAPIVersion {
        get {
            return this.lockerServiceAPIVersionField;
        }
        set {
            this.lockerServiceAPIVersionField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=38)]
    public bool lockerServiceCSP {
        get {
            return this.lockerServiceCSPField;
        }
        set {
            this.lockerServiceCSPField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool lockerServiceCSPSpecified {
        get {
            return this.lockerServiceCSPFieldSpecified;
        }
        set {
            this.lockerServiceCSPFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=39)]
    public bool lockerServiceNext {
        get {
            return this.lockerServiceNextField;
        }
        set {
            this.lockerServiceNextField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool lockerServiceNextSpecified {
        get {
            return this.lockerServiceNextFieldSpecified;
        }
        set {
            this.lockerServiceNextFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=40)]
    public bool lockerServiceNextControl {
        get {
            return this.lockerServiceNextControlField;
        }
        set {
            this.lockerServiceNextControlField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool lockerServiceNextControlSpecified {
        get {
            return this.lockerServiceNextControlFieldSpecified;
        }
        set {
            this.lockerServiceNextControlFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=41)]
    public string logoutURL {
        get {
            return this.logoutURLField;
        }
        set {
            this.logoutURLField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=42)]
    public bool redirectBlockModeEnabled {
        get {
            return this.redirectBlockModeEnabledField;
        }
        set {
            this.redirectBlockModeEnabledField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool redirectBlockModeEnabledSpecified {
        get {
            return this.redirectBlockModeEnabledFieldSpecified;
        }
        set {
            this.redirectBlockModeEnabledFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=43)]
    public bool redirectionWarning {
        get {
            return this.redirectionWarningField;
        }
        set {
            this.redirectionWarningField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool redirectionWarningSpecified {
        get {
            return this.redirectionWarningFieldSpecified;
        }
        set {
            this.redirectionWarningFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=44)]
    public bool referrerPolicy {
        get {
            return this.referrerPolicyField;
        }
        set {
            this.referrerPolicyField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool referrerPolicySpecified {
        get {
            return this.referrerPolicyFieldSpecified;
        }
        set {
            this.referrerPolicyFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=45)]
    public bool requireHttpOnly {
        get {
            return this.requireHttpOnlyField;
        }
        set {
            this.requireHttpOnlyField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool requireHttpOnlySpecified {
        get {
            return this.requireHttpOnlyFieldSpecified;
        }
        set {
            this.requireHttpOnlyFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=46)]
    public bool requireHttps {
        get {
            return this.requireHttpsField;
        }
        set {
            this.requireHttpsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool requireHttpsSpecified {
        get {
            return this.requireHttpsFieldSpecified;
        }
        set {
            this.requireHttpsFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=47)]
    public SessionTimeout sessionTimeout {
        get {
            return this.sessionTimeoutField;
        }
        set {
            this.sessionTimeoutField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool sessionTimeoutSpecified {
        get {
            return this.sessionTimeoutFieldSpecified;
        }
        set {
            this.sessionTimeoutFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=48)]
    public bool sidToken3rdPartyAuraApp {
        get {
            return this.sidToken3rdPartyAuraAppField;
        }
        set {
            this.sidToken3rdPartyAuraAppField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool sidToken3rdPartyAuraAppSpecified {
        get {
            return this.sidToken3rdPartyAuraAppFieldSpecified;
        }
        set {
            this.sidToken3rdPartyAuraAppFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=49)]
    public bool useLocalStorageForLogoutUrl {
        get {
            return this.useLocalStorageForLogoutUrlField;
        }
        set {
            this.useLocalStorageForLogoutUrlField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool useLocalStorageForLogoutUrlSpecified {
        get {
            return this.useLocalStorageForLogoutUrlFieldSpecified;
        }
        set {
            this.useLocalStorageForLogoutUrlFieldSpecified = value;
        }
    }
}
