namespace CyneRex.Metadata.ForceMetadata {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class SharingSettings : Metadata {
        
        private bool deferGroupMembershipField;
        
        private bool deferGroupMembershipFieldSpecified;
        
        private bool deferSharingRulesField;
        
        private bool deferSharingRulesFieldSpecified;
        
        private bool enableAccountRoleOptimizationField;
        
        private bool enableAccountRoleOptimizationFieldSpecified;
        
        private bool enableAssetSharingField;
        
        private bool enableAssetSharingFieldSpecified;
        
        private bool enableCommunityUserVisibilityField;
        
        private bool enableCommunityUserVisibilityFieldSpecified;
        
        private bool enableExternalSharingModelField;
        
        private bool enableExternalSharingModelFieldSpecified;
        
        private bool enableManagerGroupsField;
        
        private bool enableManagerGroupsFieldSpecified;
        
        private bool enableManualUserRecordSharingField;
        
        private bool enableManualUserRecordSharingFieldSpecified;
        
        private bool enablePartnerSuperUserAccessField;
        
        private bool enablePartnerSuperUserAccessFieldSpecified;
        
        private bool enablePortalUserCaseSharingField;
        
        private bool enablePortalUserCaseSharingFieldSpecified;
        
        private bool enablePortalUserVisibilityField;
        
        private bool enablePortalUserVisibilityFieldSpecified;
        
        private bool enableRemoveTMGroupMembershipField;
        
        private bool enableRemoveTMGroupMembershipFieldSpecified;
        
        private bool enableRestrictAccessLookupRecordsField;
        
        private bool enableRestrictAccessLookupRecordsFieldSpecified;
        
        private bool enableSecureGuestAccessField;
        
        private bool enableSecureGuestAccessFieldSpecified;
        
        private bool enableShareObjectReportTypesField;
        
        private bool enableShareObjectReportTypesFieldSpecified;
        
        private bool enableStandardReportVisibilityField;
        
        private bool enableStandardReportVisibilityFieldSpecified;
        
        private bool enableTerritoryForecastManagerField;
        
        private bool enableTerritoryForecastManagerFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool deferGroupMembership {
            get {
                return this.deferGroupMembershipField;
            }
            set {
                this.deferGroupMembershipField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool deferGroupMembershipSpecified {
            get {
                return this.deferGroupMembershipFieldSpecified;
            }
            set {
                this.deferGroupMembershipFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool deferSharingRules {
            get {
                return this.deferSharingRulesField;
            }
            set {
                this.deferSharingRulesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool deferSharingRulesSpecified {
            get {
                return this.deferSharingRulesFieldSpecified;
            }
            set {
                this.deferSharingRulesFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool enableAccountRoleOptimization {
            get {
                return this.enableAccountRoleOptimizationField;
            }
            set {
                this.enableAccountRoleOptimizationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableAccountRoleOptimizationSpecified {
            get {
                return this.enableAccountRoleOptimizationFieldSpecified;
            }
            set {
                this.enableAccountRoleOptimizationFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool enableAssetSharing {
            get {
                return this.enableAssetSharingField;
            }
            set {
                this.enableAssetSharingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableAssetSharingSpecified {
            get {
                return this.enableAssetSharingFieldSpecified;
            }
            set {
                this.enableAssetSharingFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool enableCommunityUserVisibility {
            get {
                return this.enableCommunityUserVisibilityField;
            }
            set {
                this.enableCommunityUserVisibilityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableCommunityUserVisibilitySpecified {
            get {
                return this.enableCommunityUserVisibilityFieldSpecified;
            }
            set {
                this.enableCommunityUserVisibilityFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool enableExternalSharingModel {
            get {
                return this.enableExternalSharingModelField;
            }
            set {
                this.enableExternalSharingModelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableExternalSharingModelSpecified {
            get {
                return this.enableExternalSharingModelFieldSpecified;
            }
            set {
                this.enableExternalSharingModelFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool enableManagerGroups {
            get {
                return this.enableManagerGroupsField;
            }
            set {
                this.enableManagerGroupsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableManagerGroupsSpecified {
            get {
                return this.enableManagerGroupsFieldSpecified;
            }
            set {
                this.enableManagerGroupsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool enableManualUserRecordSharing {
            get {
                return this.enableManualUserRecordSharingField;
            }
            set {
                this.enableManualUserRecordSharingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableManualUserRecordSharingSpecified {
            get {
                return this.enableManualUserRecordSharingFieldSpecified;
            }
            set {
                this.enableManualUserRecordSharingFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public bool enablePartnerSuperUserAccess {
            get {
                return this.enablePartnerSuperUserAccessField;
            }
            set {
                this.enablePartnerSuperUserAccessField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enablePartnerSuperUserAccessSpecified {
            get {
                return this.enablePartnerSuperUserAccessFieldSpecified;
            }
            set {
                this.enablePartnerSuperUserAccessFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public bool enablePortalUserCaseSharing {
            get {
                return this.enablePortalUserCaseSharingField;
            }
            set {
                this.enablePortalUserCaseSharingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enablePortalUserCaseSharingSpecified {
            get {
                return this.enablePortalUserCaseSharingFieldSpecified;
            }
            set {
                this.enablePortalUserCaseSharingFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public bool enablePortalUserVisibility {
            get {
                return this.enablePortalUserVisibilityField;
            }
            set {
                this.enablePortalUserVisibilityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enablePortalUserVisibilitySpecified {
            get {
                return this.enablePortalUserVisibilityFieldSpecified;
            }
            set {
                this.enablePortalUserVisibilityFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public bool enableRemoveTMGroupMembership {
            get {
                return this.enableRemoveTMGroupMembershipField;
            }
            set {
                this.enableRemoveTMGroupMembershipField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableRemoveTMGroupMembershipSpecified {
            get {
                return this.enableRemoveTMGroupMembershipFieldSpecified;
            }
            set {
                this.enableRemoveTMGroupMembershipFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public bool enableRestrictAccessLookupRecords {
            get {
                return this.enableRestrictAccessLookupRecordsField;
            }
            set {
                this.enableRestrictAccessLookupRecordsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableRestrictAccessLookupRecordsSpecified {
            get {
                return this.enableRestrictAccessLookupRecordsFieldSpecified;
            }
            set {
                this.enableRestrictAccessLookupRecordsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public bool enableSecureGuestAccess {
            get {
                return this.enableSecureGuestAccessField;
            }
            set {
                this.enableSecureGuestAccessField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableSecureGuestAccessSpecified {
            get {
                return this.enableSecureGuestAccessFieldSpecified;
            }
            set {
                this.enableSecureGuestAccessFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public bool enableShareObjectReportTypes {
            get {
                return this.enableShareObjectReportTypesField;
            }
            set {
                this.enableShareObjectReportTypesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableShareObjectReportTypesSpecified {
            get {
                return this.enableShareObjectReportTypesFieldSpecified;
            }
            set {
                this.enableShareObjectReportTypesFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public bool enableStandardReportVisibility {
            get {
                return this.enableStandardReportVisibilityField;
            }
            set {
                this.enableStandardReportVisibilityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableStandardReportVisibilitySpecified {
            get {
                return this.enableStandardReportVisibilityFieldSpecified;
            }
            set {
                this.enableStandardReportVisibilityFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public bool enableTerritoryForecastManager {
            get {
                return this.enableTerritoryForecastManagerField;
            }
            set {
                this.enableTerritoryForecastManagerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableTerritoryForecastManagerSpecified {
            get {
                return this.enableTerritoryForecastManagerFieldSpecified;
            }
            set {
                this.enableTerritoryForecastManagerFieldSpecified = value;
            }
        }
    }
}
