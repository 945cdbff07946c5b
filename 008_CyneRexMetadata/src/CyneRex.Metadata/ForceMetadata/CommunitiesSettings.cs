namespace CyneRex.Metadata.ForceMetadata {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class CommunitiesSettings
            : Metadata {
        private bool applyLoginPageTypeToEmbeddedLoginField;
        private bool applyLoginPageTypeToEmbeddedLoginFieldSpecified;
        private bool blockEmbeddedLoginUnknownURLRedirectField;
        private bool blockEmbeddedLoginUnknownURLRedirectFieldSpecified;
        private bool canModerateAllFeedPostsField;
        private bool canModerateAllFeedPostsFieldSpecified;
        private bool canModerateInternalFeedPostsField;
        private bool canModerateInternalFeedPostsFieldSpecified;
        private bool embeddedVisualforcePagesField;
        private bool embeddedVisualforcePagesFieldSpecified;
        private bool enableCommunityWorkspacesField;
        private bool enableCommunityWorkspacesFieldSpecified;
        private bool enableCspContactVisibilityPrefField;
        private bool enableCspContactVisibilityPrefFieldSpecified;
        private bool enableCspNotesOnAccConPrefField;
        private bool enableCspNotesOnAccConPrefFieldSpecified;
        private bool enableEnablePRMField;
        private bool enableEnablePRMFieldSpecified;
        private bool enableExternalAccHierPrefField;
        private bool enableExternalAccHierPrefFieldSpecified;
        private bool enableGuestPermDisOptOutCrucField;
        private bool enableGuestPermDisOptOutCrucFieldSpecified;
        private bool enableGuestRecordReassignOrgPrefField;
        private bool enableGuestRecordReassignOrgPrefFieldSpecified;
        private bool enableGuestSecurityOptOutCrucField;
        private bool enableGuestSecurityOptOutCrucFieldSpecified;
        private bool enableGuvSecurityOptOutPrefField;
        private bool enableGuvSecurityOptOutPrefFieldSpecified;
        private bool enableInviteChatterGuestEnabledField;
        private bool enableInviteChatterGuestEnabledFieldSpecified;
        private bool enableNameFieldsUserPIIEnabledField;
        private bool enableNameFieldsUserPIIEnabledFieldSpecified;
        private bool enableNetPortalUserReportOptsField;
        private bool enableNetPortalUserReportOptsFieldSpecified;
        private bool enableNetworksEnabledField;
        private bool enableNetworksEnabledFieldSpecified;
        private bool enableOotbProfExtUserOpsEnableField;
        private bool enableOotbProfExtUserOpsEnableFieldSpecified;
        private bool enablePRMAccRelPrefField;
        private bool enablePRMAccRelPrefFieldSpecified;
        private bool enablePowerCustomerCaseStatusField;
        private bool enablePowerCustomerCaseStatusFieldSpecified;
        private bool enablePreventBadgeGuestAccessField;
        private bool enablePreventBadgeGuestAccessFieldSpecified;
        private bool enableRelaxPartnerAccountFieldPrefField;
        private bool enableRelaxPartnerAccountFieldPrefFieldSpecified;
        private bool enableUnsupportedBrowserModalPrefField;
        private bool enableUnsupportedBrowserModalPrefFieldSpecified;
        private bool enableUsernameUniqForOrgPrefField;
        private bool enableUsernameUniqForOrgPrefFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool applyLoginPageTypeToEmbeddedLogin {
            get {
                return this.applyLoginPageTypeToEmbeddedLoginField;
            }
            set {
                this.applyLoginPageTypeToEmbeddedLoginField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool applyLoginPageTypeToEmbeddedLoginSpecified {
            get {
                return this.applyLoginPageTypeToEmbeddedLoginFieldSpecified;
            }
            set {
                this.applyLoginPageTypeToEmbeddedLoginFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool blockEmbeddedLoginUnknownURLRedirect {
            get {
                return this.blockEmbeddedLoginUnknownURLRedirectField;
            }
            set {
                this.blockEmbeddedLoginUnknownURLRedirectField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool blockEmbeddedLoginUnknownURLRedirectSpecified {
            get {
                return this.blockEmbeddedLoginUnknownURLRedirectFieldSpecified;
            }
            set {
                this.blockEmbeddedLoginUnknownURLRedirectFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool canModerateAllFeedPosts {
            get {
                return this.canModerateAllFeedPostsField;
            }
            set {
                this.canModerateAllFeedPostsField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool canModerateAllFeedPostsSpecified {
            get {
                return this.canModerateAllFeedPostsFieldSpecified;
            }
            set {
                this.canModerateAllFeedPostsFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool canModerateInternalFeedPosts {
            get {
                return this.canModerateInternalFeedPostsField;
            }
            set {
                this.canModerateInternalFeedPostsField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool canModerateInternalFeedPostsSpecified {
            get {
                return this.canModerateInternalFeedPostsFieldSpecified;
            }
            set {
                this.canModerateInternalFeedPostsFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool embeddedVisualforcePages {
            get {
                return this.embeddedVisualforcePagesField;
            }
            set {
                this.embeddedVisualforcePagesField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool embeddedVisualforcePagesSpecified {
            get {
                return this.embeddedVisualforcePagesFieldSpecified;
            }
            set {
                this.embeddedVisualforcePagesFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool enableCommunityWorkspaces {
            get {
                return this.enableCommunityWorkspacesField;
            }
            set {
                this.enableCommunityWorkspacesField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableCommunityWorkspacesSpecified {
            get {
                return this.enableCommunityWorkspacesFieldSpecified;
            }
            set {
                this.enableCommunityWorkspacesFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool enableCspContactVisibilityPref {
            get {
                return this.enableCspContactVisibilityPrefField;
            }
            set {
                this.enableCspContactVisibilityPrefField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableCspContactVisibilityPrefSpecified {
            get {
                return this.enableCspContactVisibilityPrefFieldSpecified;
            }
            set {
                this.enableCspContactVisibilityPrefFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool enableCspNotesOnAccConPref {
            get {
                return this.enableCspNotesOnAccConPrefField;
            }
            set {
                this.enableCspNotesOnAccConPrefField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableCspNotesOnAccConPrefSpecified {
            get {
                return this.enableCspNotesOnAccConPrefFieldSpecified;
            }
            set {
                this.enableCspNotesOnAccConPrefFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public bool enableEnablePRM {
            get {
                return this.enableEnablePRMField;
            }
            set {
                this.enableEnablePRMField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableEnablePRMSpecified {
            get {
                return this.enableEnablePRMFieldSpecified;
            }
            set {
                this.enableEnablePRMFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public bool enableExternalAccHierPref {
            get {
                return this.enableExternalAccHierPrefField;
            }
            set {
                this.enableExternalAccHierPrefField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableExternalAccHierPrefSpecified {
            get {
                return this.enableExternalAccHierPrefFieldSpecified;
            }
            set {
                this.enableExternalAccHierPrefFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public bool enableGuestPermDisOptOutCruc {
            get {
                return this.enableGuestPermDisOptOutCrucField;
            }
            set {
                this.enableGuestPermDisOptOutCrucField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableGuestPermDisOptOutCrucSpecified {
            get {
                return this.enableGuestPermDisOptOutCrucFieldSpecified;
            }
            set {
                this.enableGuestPermDisOptOutCrucFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public bool enableGuestRecordReassignOrgPref {
            get {
                return this.enableGuestRecordReassignOrgPrefField;
            }
            set {
                this.enableGuestRecordReassignOrgPrefField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableGuestRecordReassignOrgPrefSpecified {
            get {
                return this.enableGuestRecordReassignOrgPrefFieldSpecified;
            }
            set {
                this.enableGuestRecordReassignOrgPrefFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public bool enableGuestSecurityOptOutCruc {
            get {
                return this.enableGuestSecurityOptOutCrucField;
            }
            set {
                this.enableGuestSecurityOptOutCrucField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableGuestSecurityOptOutCrucSpecified {
            get {
                return this.enableGuestSecurityOptOutCrucFieldSpecified;
            }
            set {
                this.enableGuestSecurityOptOutCrucFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public bool enableGuvSecurityOptOutPref {
            get {
                return this.enableGuvSecurityOptOutPrefField;
            }
            set {
                this.enableGuvSecurityOptOutPrefField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableGuvSecurityOptOutPrefSpecified {
            get {
                return this.enableGuvSecurityOptOutPrefFieldSpecified;
            }
            set {
                this.enableGuvSecurityOptOutPrefFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public bool enableInviteChatterGuestEnabled {
            get {
                return this.enableInviteChatterGuestEnabledField;
            }
            set {
                this.enableInviteChatterGuestEnabledField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableInviteChatterGuestEnabledSpecified {
            get {
                return this.enableInviteChatterGuestEnabledFieldSpecified;
            }
            set {
                this.enableInviteChatterGuestEnabledFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public bool enableNameFieldsUserPIIEnabled {
            get {
                return this.enableNameFieldsUserPIIEnabledField;
            }
            set {
                this.enableNameFieldsUserPIIEnabledField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableNameFieldsUserPIIEnabledSpecified {
            get {
                return this.enableNameFieldsUserPIIEnabledFieldSpecified;
            }
            set {
                this.enableNameFieldsUserPIIEnabledFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public bool enableNetPortalUserReportOpts {
            get {
                return this.enableNetPortalUserReportOptsField;
            }
            set {
                this.enableNetPortalUserReportOptsField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableNetPortalUserReportOptsSpecified {
            get {
                return this.enableNetPortalUserReportOptsFieldSpecified;
            }
            set {
                this.enableNetPortalUserReportOptsFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public bool enableNetworksEnabled {
            get {
                return this.enableNetworksEnabledField;
            }
            set {
                this.enableNetworksEnabledField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableNetworksEnabledSpecified {
            get {
                return this.enableNetworksEnabledFieldSpecified;
            }
            set {
                this.enableNetworksEnabledFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public bool enableOotbProfExtUserOpsEnable {
            get {
                return this.enableOotbProfExtUserOpsEnableField;
            }
            set {
                this.enableOotbProfExtUserOpsEnableField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableOotbProfExtUserOpsEnableSpecified {
            get {
                return this.enableOotbProfExtUserOpsEnableFieldSpecified;
            }
            set {
                this.enableOotbProfExtUserOpsEnableFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public bool enablePRMAccRelPref {
            get {
                return this.enablePRMAccRelPrefField;
            }
            set {
                this.enablePRMAccRelPrefField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enablePRMAccRelPrefSpecified {
            get {
                return this.enablePRMAccRelPrefFieldSpecified;
            }
            set {
                this.enablePRMAccRelPrefFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public bool enablePowerCustomerCaseStatus {
            get {
                return this.enablePowerCustomerCaseStatusField;
            }
            set {
                this.enablePowerCustomerCaseStatusField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enablePowerCustomerCaseStatusSpecified {
            get {
                return this.enablePowerCustomerCaseStatusFieldSpecified;
            }
            set {
                this.enablePowerCustomerCaseStatusFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public bool enablePreventBadgeGuestAccess {
            get {
                return this.enablePreventBadgeGuestAccessField;
            }
            set {
                this.enablePreventBadgeGuestAccessField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enablePreventBadgeGuestAccessSpecified {
            get {
                return this.enablePreventBadgeGuestAccessFieldSpecified;
            }
            set {
                this.enablePreventBadgeGuestAccessFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public bool enableRelaxPartnerAccountFieldPref {
            get {
                return this.enableRelaxPartnerAccountFieldPrefField;
            }
            set {
                this.enableRelaxPartnerAccountFieldPrefField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableRelaxPartnerAccountFieldPrefSpecified {
            get {
                return this.enableRelaxPartnerAccountFieldPrefFieldSpecified;
            }
            set {
                this.enableRelaxPartnerAccountFieldPrefFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public bool enableUnsupportedBrowserModalPref {
            get {
                return this.enableUnsupportedBrowserModalPrefField;
            }
            set {
                this.enableUnsupportedBrowserModalPrefField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableUnsupportedBrowserModalPrefSpecified {
            get {
                return this.enableUnsupportedBrowserModalPrefFieldSpecified;
            }
            set {
                this.enableUnsupportedBrowserModalPrefFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public bool enableUsernameUniqForOrgPref {
            get {
                return this.enableUsernameUniqForOrgPrefField;
            }
            set {
                this.enableUsernameUniqForOrgPrefField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableUsernameUniqForOrgPrefSpecified {
            get {
                return this.enableUsernameUniqForOrgPrefFieldSpecified;
            }
            set {
                this.enableUsernameUniqForOrgPrefFieldSpecified = value;
            }
        }
    }
}
