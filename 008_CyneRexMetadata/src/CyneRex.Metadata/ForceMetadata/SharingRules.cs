namespace CyneRex.Metadata.ForceMetadata {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class SharingRules : Metadata {
        
        private SharingCriteriaRule[] sharingCriteriaRulesField;
        
        private SharingGuestRule[] sharingGuestRulesField;
        
        private SharingOwnerRule[] sharingOwnerRulesField;
        
        private SharingTerritoryRule[] sharingTerritoryRulesField;
        
        [System.Xml.Serialization.XmlElementAttribute("sharingCriteriaRules", Order=0)]
        public SharingCriteriaRule[] sharingCriteriaRules {
            get {
                return this.sharingCriteriaRulesField;
            }
            set {
                this.sharingCriteriaRulesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sharingGuestRules", Order=1)]
        public SharingGuestRule[] sharingGuestRules {
            get {
                return this.sharingGuestRulesField;
            }
            set {
                this.sharingGuestRulesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sharingOwnerRules", Order=2)]
        public SharingOwnerRule[] sharingOwnerRules {
            get {
                return this.sharingOwnerRulesField;
            }
            set {
                this.sharingOwnerRulesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sharingTerritoryRules", Order=3)]
        public SharingTerritoryRule[] sharingTerritoryRules {
            get {
                return this.sharingTerritoryRulesField;
            }
            set {
                this.sharingTerritoryRulesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class SharingCriteriaRule : SharingBaseRule {
        
        private string booleanFilterField;
        
        private FilterItem[] criteriaItemsField;
        
        private bool includeRecordsOwnedByAllField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string booleanFilter {
            get {
                return this.booleanFilterField;
            }
            set {
                this.booleanFilterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("criteriaItems", Order=1)]
        public FilterItem[] criteriaItems {
            get {
                return this.criteriaItemsField;
            }
            set {
                this.criteriaItemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool includeRecordsOwnedByAll {
            get {
                return this.includeRecordsOwnedByAllField;
            }
            set {
                this.includeRecordsOwnedByAllField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SharingOwnerRule))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SharingTerritoryRule))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SharingGuestRule))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SharingCriteriaRule))]
    public class SharingBaseRule : Metadata {
        
        private string accessLevelField;
        
        private AccountSharingRuleSettings accountSettingsField;
        
        private string descriptionField;
        
        private string labelField;
        
        private SharedTo sharedToField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string accessLevel {
            get {
                return this.accessLevelField;
            }
            set {
                this.accessLevelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AccountSharingRuleSettings accountSettings {
            get {
                return this.accountSettingsField;
            }
            set {
                this.accountSettingsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public SharedTo sharedTo {
            get {
                return this.sharedToField;
            }
            set {
                this.sharedToField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class AccountSharingRuleSettings {
        
        private string caseAccessLevelField;
        
        private string contactAccessLevelField;
        
        private string opportunityAccessLevelField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string caseAccessLevel {
            get {
                return this.caseAccessLevelField;
            }
            set {
                this.caseAccessLevelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string contactAccessLevel {
            get {
                return this.contactAccessLevelField;
            }
            set {
                this.contactAccessLevelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string opportunityAccessLevel {
            get {
                return this.opportunityAccessLevelField;
            }
            set {
                this.opportunityAccessLevelField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class SharedTo {
        
        private string allCustomerPortalUsersField;
        
        private string allInternalUsersField;
        
        private string allPartnerUsersField;
        
        private string[] channelProgramGroupField;
        
        private string[] channelProgramGroupsField;
        
        private string[] groupField;
        
        private string[] groupsField;
        
        private string[] guestUserField;
        
        private string[] managerSubordinatesField;
        
        private string[] managersField;
        
        private string[] portalRoleField;
        
        private string[] portalRoleAndSubordinatesField;
        
        private string[] queueField;
        
        private string[] roleField;
        
        private string[] roleAndSubordinatesField;
        
        private string[] roleAndSubordinatesInternalField;
        
        private string[] rolesField;
        
        private string[] rolesAndSubordinatesField;
        
        private string[] territoriesField;
        
        private string[] territoriesAndSubordinatesField;
        
        private string[] territoryField;
        
        private string[] territoryAndSubordinatesField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string allCustomerPortalUsers {
            get {
                return this.allCustomerPortalUsersField;
            }
            set {
                this.allCustomerPortalUsersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string allInternalUsers {
            get {
                return this.allInternalUsersField;
            }
            set {
                this.allInternalUsersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string allPartnerUsers {
            get {
                return this.allPartnerUsersField;
            }
            set {
                this.allPartnerUsersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("channelProgramGroup", Order=3)]
        public string[] channelProgramGroup {
            get {
                return this.channelProgramGroupField;
            }
            set {
                this.channelProgramGroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("channelProgramGroups", Order=4)]
        public string[] channelProgramGroups {
            get {
                return this.channelProgramGroupsField;
            }
            set {
                this.channelProgramGroupsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("group", Order=5)]
        public string[] group {
            get {
                return this.groupField;
            }
            set {
                this.groupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("groups", Order=6)]
        public string[] groups {
            get {
                return this.groupsField;
            }
            set {
                this.groupsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("guestUser", Order=7)]
        public string[] guestUser {
            get {
                return this.guestUserField;
            }
            set {
                this.guestUserField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("managerSubordinates", Order=8)]
        public string[] managerSubordinates {
            get {
                return this.managerSubordinatesField;
            }
            set {
                this.managerSubordinatesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("managers", Order=9)]
        public string[] managers {
            get {
                return this.managersField;
            }
            set {
                this.managersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("portalRole", Order=10)]
        public string[] portalRole {
            get {
                return this.portalRoleField;
            }
            set {
                this.portalRoleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("portalRoleAndSubordinates", Order=11)]
        public string[] portalRoleAndSubordinates {
            get {
                return this.portalRoleAndSubordinatesField;
            }
            set {
                this.portalRoleAndSubordinatesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("queue", Order=12)]
        public string[] queue {
            get {
                return this.queueField;
            }
            set {
                this.queueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("role", Order=13)]
        public string[] role {
            get {
                return this.roleField;
            }
            set {
                this.roleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("roleAndSubordinates", Order=14)]
        public string[] roleAndSubordinates {
            get {
                return this.roleAndSubordinatesField;
            }
            set {
                this.roleAndSubordinatesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("roleAndSubordinatesInternal", Order=15)]
        public string[] roleAndSubordinatesInternal {
            get {
                return this.roleAndSubordinatesInternalField;
            }
            set {
                this.roleAndSubordinatesInternalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("roles", Order=16)]
        public string[] roles {
            get {
                return this.rolesField;
            }
            set {
                this.rolesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("rolesAndSubordinates", Order=17)]
        public string[] rolesAndSubordinates {
            get {
                return this.rolesAndSubordinatesField;
            }
            set {
                this.rolesAndSubordinatesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("territories", Order=18)]
        public string[] territories {
            get {
                return this.territoriesField;
            }
            set {
                this.territoriesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("territoriesAndSubordinates", Order=19)]
        public string[] territoriesAndSubordinates {
            get {
                return this.territoriesAndSubordinatesField;
            }
            set {
                this.territoriesAndSubordinatesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("territory", Order=20)]
        public string[] territory {
            get {
                return this.territoryField;
            }
            set {
                this.territoryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("territoryAndSubordinates", Order=21)]
        public string[] territoryAndSubordinates {
            get {
                return this.territoryAndSubordinatesField;
            }
            set {
                this.territoryAndSubordinatesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SharingTerritoryRule))]
    public class SharingOwnerRule : SharingBaseRule {
        
        private SharedTo sharedFromField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SharedTo sharedFrom {
            get {
                return this.sharedFromField;
            }
            set {
                this.sharedFromField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class SharingTerritoryRule : SharingOwnerRule {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class SharingGuestRule : SharingBaseRule {
        
        private string booleanFilterField;
        
        private FilterItem[] criteriaItemsField;
        
        private bool includeHVUOwnedRecordsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string booleanFilter {
            get {
                return this.booleanFilterField;
            }
            set {
                this.booleanFilterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("criteriaItems", Order=1)]
        public FilterItem[] criteriaItems {
            get {
                return this.criteriaItemsField;
            }
            set {
                this.criteriaItemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool includeHVUOwnedRecords {
            get {
                return this.includeHVUOwnedRecordsField;
            }
            set {
                this.includeHVUOwnedRecordsField = value;
            }
        }
    }
}
