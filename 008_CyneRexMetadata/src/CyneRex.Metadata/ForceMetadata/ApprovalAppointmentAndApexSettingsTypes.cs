namespace CyneRex.Metadata.ForceMetadata
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class ApprovalStepApprover {
        
        private Approver[] approverField;
        
        private RoutingType whenMultipleApproversField;
        
        private bool whenMultipleApproversFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("approver", Order=0)]
        public Approver[] approver {
            get {
                return this.approverField;
            }
            set {
                this.approverField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public RoutingType whenMultipleApprovers {
            get {
                return this.whenMultipleApproversField;
            }
            set {
                this.whenMultipleApproversField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool whenMultipleApproversSpecified {
            get {
                return this.whenMultipleApproversFieldSpecified;
            }
            set {
                this.whenMultipleApproversFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class Approver {
        
        private string nameField;
        
        private NextOwnerType typeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public NextOwnerType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class ApprovalEntryCriteria {
        
        private string booleanFilterField;
        
        private FilterItem[] criteriaItemsField;
        
        private string formulaField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string booleanFilter {
            get {
                return this.booleanFilterField;
            }
            set {
                this.booleanFilterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("criteriaItems", Order=1)]
        public FilterItem[] criteriaItems {
            get {
                return this.criteriaItemsField;
            }
            set {
                this.criteriaItemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string formula {
            get {
                return this.formulaField;
            }
            set {
                this.formulaField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class ApprovalStepRejectBehavior {
        
        private StepRejectBehaviorType typeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public StepRejectBehaviorType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class NextAutomatedApprover {
        
        private bool useApproverFieldOfRecordOwnerField;
        
        private bool useApproverFieldOfRecordOwnerFieldSpecified;
        
        private string userHierarchyFieldField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool useApproverFieldOfRecordOwner {
            get {
                return this.useApproverFieldOfRecordOwnerField;
            }
            set {
                this.useApproverFieldOfRecordOwnerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool useApproverFieldOfRecordOwnerSpecified {
            get {
                return this.useApproverFieldOfRecordOwnerFieldSpecified;
            }
            set {
                this.useApproverFieldOfRecordOwnerFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string userHierarchyField {
            get {
                return this.userHierarchyFieldField;
            }
            set {
                this.userHierarchyFieldField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class AppointmentSchedulingPolicy
        : Metadata
    {

        private string appointmentAssignmentPolicyField;

        private string appointmentStartTimeIntervalField;

        private string extCalEventHandlerField;

        private bool isSvcTerrOpHoursWithShiftsUsedField;

        private bool isSvcTerrOpHoursWithShiftsUsedFieldSpecified;

        private bool isSvcTerritoryMemberShiftUsedField;

        private bool isSvcTerritoryMemberShiftUsedFieldSpecified;

        private string masterLabelField;

        private bool shouldCheckExternalCalendarField;

        private bool shouldConsiderCalendarEventsField;

        private bool shouldEnforceExcludedResourceField;

        private bool shouldEnforceRequiredResourceField;

        private bool shouldMatchSkillField;

        private bool shouldMatchSkillLevelField;

        private bool shouldRespectVisitingHoursField;

        private bool shouldUsePrimaryMembersField;

        private bool shouldUseSecondaryMembersField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string appointmentAssignmentPolicy {
            get {
                return this.appointmentAssignmentPolicyField;
            }
            set {
                this.appointmentAssignmentPolicyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string appointmentStartTimeInterval {
            get {
                return this.appointmentStartTimeIntervalField;
            }
            set {
                this.appointmentStartTimeIntervalField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string extCalEventHandler {
            get {
                return this.extCalEventHandlerField;
            }
            set {
                this.extCalEventHandlerField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool isSvcTerrOpHoursWithShiftsUsed {
            get {
                return this.isSvcTerrOpHoursWithShiftsUsedField;
            }
            set {
                this.isSvcTerrOpHoursWithShiftsUsedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isSvcTerrOpHoursWithShiftsUsedSpecified {
            get {
                return this.isSvcTerrOpHoursWithShiftsUsedFieldSpecified;
            }
            set {
                this.isSvcTerrOpHoursWithShiftsUsedFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool isSvcTerritoryMemberShiftUsed {
            get {
                return this.isSvcTerritoryMemberShiftUsedField;
            }
            set {
                this.isSvcTerritoryMemberShiftUsedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isSvcTerritoryMemberShiftUsedSpecified {
            get {
                return this.isSvcTerritoryMemberShiftUsedFieldSpecified;
            }
            set {
                this.isSvcTerritoryMemberShiftUsedFieldSpecified = value;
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
        public bool shouldCheckExternalCalendar {
            get {
                return this.shouldCheckExternalCalendarField;
            }
            set {
                this.shouldCheckExternalCalendarField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool shouldConsiderCalendarEvents {
            get {
                return this.shouldConsiderCalendarEventsField;
            }
            set {
                this.shouldConsiderCalendarEventsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public bool shouldEnforceExcludedResource {
            get {
                return this.shouldEnforceExcludedResourceField;
            }
            set {
                this.shouldEnforceExcludedResourceField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public bool shouldEnforceRequiredResource {
            get {
                return this.shouldEnforceRequiredResourceField;
            }
            set {
                this.shouldEnforceRequiredResourceField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public bool shouldMatchSkill {
            get {
                return this.shouldMatchSkillField;
            }
            set {
                this.shouldMatchSkillField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public bool shouldMatchSkillLevel {
            get {
                return this.shouldMatchSkillLevelField;
            }
            set {
                this.shouldMatchSkillLevelField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public bool shouldRespectVisitingHours {
            get {
                return this.shouldRespectVisitingHoursField;
            }
            set {
                this.shouldRespectVisitingHoursField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public bool shouldUsePrimaryMembers {
            get {
                return this.shouldUsePrimaryMembersField;
            }
            set {
                this.shouldUsePrimaryMembersField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public bool shouldUseSecondaryMembers {
            get {
                return this.shouldUseSecondaryMembersField;
            }
            set {
                this.shouldUseSecondaryMembersField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class AppointmentAssignmentPolicy
        : Metadata
    {

        private string masterLabelField;

        private PolicyApplicableDuration policyApplicableDurationField;

        private AssignmentPolicyType policyTypeField;

        private UtilizationFactor utilizationFactorField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string masterLabel {
            get {
                return this.masterLabelField;
            }
            set {
                this.masterLabelField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public PolicyApplicableDuration policyApplicableDuration {
            get {
                return this.policyApplicableDurationField;
            }
            set {
                this.policyApplicableDurationField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public AssignmentPolicyType policyType {
            get {
                return this.policyTypeField;
            }
            set {
                this.policyTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public UtilizationFactor utilizationFactor {
            get {
                return this.utilizationFactorField;
            }
            set {
                this.utilizationFactorField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class AppMenu
        : Metadata
    {

        private AppMenuItem[] appMenuItemsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("appMenuItems", Order=0)]
        public AppMenuItem[] appMenuItems {
            get {
                return this.appMenuItemsField;
            }
            set {
                this.appMenuItemsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class AppMenuItem {
        
        private string nameField;
        
        private string typeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class AppExperienceSettings
        : Metadata
    {

        private bool doesHideAllAppsInAppLauncherField;

        private bool doesHideAllAppsInAppLauncherFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool doesHideAllAppsInAppLauncher {
            get {
                return this.doesHideAllAppsInAppLauncherField;
            }
            set {
                this.doesHideAllAppsInAppLauncherField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool doesHideAllAppsInAppLauncherSpecified {
            get {
                return this.doesHideAllAppsInAppLauncherFieldSpecified;
            }
            set {
                this.doesHideAllAppsInAppLauncherFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class ApexTestSuite
        : Metadata
    {

        private string[] testClassNameField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("testClassName", Order=0)]
        public string[] testClassName {
            get {
                return this.testClassNameField;
            }
            set {
                this.testClassNameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class ApexSettings
        : Metadata
    {

        private int defaultQueueableDelayField;

        private bool defaultQueueableDelayFieldSpecified;

        private bool enableAggregateCodeCoverageOnlyField;

        private bool enableAggregateCodeCoverageOnlyFieldSpecified;

        private bool enableApexAccessRightsPrefField;

        private bool enableApexAccessRightsPrefFieldSpecified;

        private bool enableApexApprovalLockUnlockField;

        private bool enableApexApprovalLockUnlockFieldSpecified;

        private bool enableApexCtrlImplicitWithSharingPrefField;

        private bool enableApexCtrlImplicitWithSharingPrefFieldSpecified;

        private bool enableApexPropertyGetterPrefField;

        private bool enableApexPropertyGetterPrefFieldSpecified;

        private bool enableAuraApexCtrlAuthUserAccessCheckPrefField;

        private bool enableAuraApexCtrlAuthUserAccessCheckPrefFieldSpecified;

        private bool enableAuraApexCtrlGuestUserAccessCheckPrefField;

        private bool enableAuraApexCtrlGuestUserAccessCheckPrefFieldSpecified;

        private bool enableCompileOnDeployField;

        private bool enableCompileOnDeployFieldSpecified;

        private bool enableDisableParallelApexTestingField;

        private bool enableDisableParallelApexTestingFieldSpecified;

        private bool enableDoNotEmailDebugLogField;

        private bool enableDoNotEmailDebugLogFieldSpecified;

        private bool enableGaplessTestAutoNumField;

        private bool enableGaplessTestAutoNumFieldSpecified;

        private bool enableMngdCtrlActionAccessPrefField;

        private bool enableMngdCtrlActionAccessPrefFieldSpecified;

        private bool enableNonCertifiedApexMdCrudField;

        private bool enableNonCertifiedApexMdCrudFieldSpecified;

        private bool enableRestrictCommunityExecAnonField;

        private bool enableRestrictCommunityExecAnonFieldSpecified;

        private bool enableSecureNoArgConstructorPrefField;

        private bool enableSecureNoArgConstructorPrefFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int defaultQueueableDelay {
            get {
                return this.defaultQueueableDelayField;
            }
            set {
                this.defaultQueueableDelayField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool defaultQueueableDelaySpecified {
            get {
                return this.defaultQueueableDelayFieldSpecified;
            }
            set {
                this.defaultQueueableDelayFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool enableAggregateCodeCoverageOnly {
            get {
                return this.enableAggregateCodeCoverageOnlyField;
            }
            set {
                this.enableAggregateCodeCoverageOnlyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableAggregateCodeCoverageOnlySpecified {
            get {
                return this.enableAggregateCodeCoverageOnlyFieldSpecified;
            }
            set {
                this.enableAggregateCodeCoverageOnlyFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool enableApexAccessRightsPref {
            get {
                return this.enableApexAccessRightsPrefField;
            }
            set {
                this.enableApexAccessRightsPrefField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableApexAccessRightsPrefSpecified {
            get {
                return this.enableApexAccessRightsPrefFieldSpecified;
            }
            set {
                this.enableApexAccessRightsPrefFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool enableApexApprovalLockUnlock {
            get {
                return this.enableApexApprovalLockUnlockField;
            }
            set {
                this.enableApexApprovalLockUnlockField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableApexApprovalLockUnlockSpecified {
            get {
                return this.enableApexApprovalLockUnlockFieldSpecified;
            }
            set {
                this.enableApexApprovalLockUnlockFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool enableApexCtrlImplicitWithSharingPref {
            get {
                return this.enableApexCtrlImplicitWithSharingPrefField;
            }
            set {
                this.enableApexCtrlImplicitWithSharingPrefField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableApexCtrlImplicitWithSharingPrefSpecified {
            get {
                return this.enableApexCtrlImplicitWithSharingPrefFieldSpecified;
            }
            set {
                this.enableApexCtrlImplicitWithSharingPrefFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool enableApexPropertyGetterPref {
            get {
                return this.enableApexPropertyGetterPrefField;
            }
            set {
                this.enableApexPropertyGetterPrefField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableApexPropertyGetterPrefSpecified {
            get {
                return this.enableApexPropertyGetterPrefFieldSpecified;
            }
            set {
                this.enableApexPropertyGetterPrefFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool enableAuraApexCtrlAuthUserAccessCheckPref {
            get {
                return this.enableAuraApexCtrlAuthUserAccessCheckPrefField;
            }
            set {
                this.enableAuraApexCtrlAuthUserAccessCheckPrefField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableAuraApexCtrlAuthUserAccessCheckPrefSpecified {
            get {
                return this.enableAuraApexCtrlAuthUserAccessCheckPrefFieldSpecified;
            }
            set {
                this.enableAuraApexCtrlAuthUserAccessCheckPrefFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool enableAuraApexCtrlGuestUserAccessCheckPref {
            get {
                return this.enableAuraApexCtrlGuestUserAccessCheckPrefField;
            }
            set {
                this.enableAuraApexCtrlGuestUserAccessCheckPrefField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableAuraApexCtrlGuestUserAccessCheckPrefSpecified {
            get {
                return this.enableAuraApexCtrlGuestUserAccessCheckPrefFieldSpecified;
            }
            set {
                this.enableAuraApexCtrlGuestUserAccessCheckPrefFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public bool enableCompileOnDeploy {
            get {
                return this.enableCompileOnDeployField;
            }
            set {
                this.enableCompileOnDeployField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableCompileOnDeploySpecified {
            get {
                return this.enableCompileOnDeployFieldSpecified;
            }
            set {
                this.enableCompileOnDeployFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public bool enableDisableParallelApexTesting {
            get {
                return this.enableDisableParallelApexTestingField;
            }
            set {
                this.enableDisableParallelApexTestingField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableDisableParallelApexTestingSpecified {
            get {
                return this.enableDisableParallelApexTestingFieldSpecified;
            }
            set {
                this.enableDisableParallelApexTestingFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public bool enableDoNotEmailDebugLog {
            get {
                return this.enableDoNotEmailDebugLogField;
            }
            set {
                this.enableDoNotEmailDebugLogField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableDoNotEmailDebugLogSpecified {
            get {
                return this.enableDoNotEmailDebugLogFieldSpecified;
            }
            set {
                this.enableDoNotEmailDebugLogFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public bool enableGaplessTestAutoNum {
            get {
                return this.enableGaplessTestAutoNumField;
            }
            set {
                this.enableGaplessTestAutoNumField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableGaplessTestAutoNumSpecified {
            get {
                return this.enableGaplessTestAutoNumFieldSpecified;
            }
            set {
                this.enableGaplessTestAutoNumFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public bool enableMngdCtrlActionAccessPref {
            get {
                return this.enableMngdCtrlActionAccessPrefField;
            }
            set {
                this.enableMngdCtrlActionAccessPrefField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableMngdCtrlActionAccessPrefSpecified {
            get {
                return this.enableMngdCtrlActionAccessPrefFieldSpecified;
            }
            set {
                this.enableMngdCtrlActionAccessPrefFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public bool enableNonCertifiedApexMdCrud {
            get {
                return this.enableNonCertifiedApexMdCrudField;
            }
            set {
                this.enableNonCertifiedApexMdCrudField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableNonCertifiedApexMdCrudSpecified {
            get {
                return this.enableNonCertifiedApexMdCrudFieldSpecified;
            }
            set {
                this.enableNonCertifiedApexMdCrudFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public bool enableRestrictCommunityExecAnon {
            get {
                return this.enableRestrictCommunityExecAnonField;
            }
            set {
                this.enableRestrictCommunityExecAnonField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableRestrictCommunityExecAnonSpecified {
            get {
                return this.enableRestrictCommunityExecAnonFieldSpecified;
            }
            set {
                this.enableRestrictCommunityExecAnonFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public bool enableSecureNoArgConstructorPref {
            get {
                return this.enableSecureNoArgConstructorPrefField;
            }
            set {
                this.enableSecureNoArgConstructorPrefField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableSecureNoArgConstructorPrefSpecified {
            get {
                return this.enableSecureNoArgConstructorPrefFieldSpecified;
            }
            set {
                this.enableSecureNoArgConstructorPrefFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class ApexEmailNotifications
        : Metadata
    {

        private ApexEmailNotification[] apexEmailNotificationField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("apexEmailNotification", Order=0)]
        public ApexEmailNotification[] apexEmailNotification {
            get {
                return this.apexEmailNotificationField;
            }
            set {
                this.apexEmailNotificationField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class ApexEmailNotification {
        
        private string emailField;
        
        private string userField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string user {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class AnimationRule
        : Metadata
    {

        private string animationFrequencyField;

        private string developerNameField;

        private bool isActiveField;

        private string masterLabelField;

        private string recordTypeContextField;

        private string recordTypeNameField;

        private string sobjectTypeField;

        private string targetFieldField;

        private string targetFieldChangeToValuesField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string animationFrequency {
            get {
                return this.animationFrequencyField;
            }
            set {
                this.animationFrequencyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string developerName {
            get {
                return this.developerNameField;
            }
            set {
                this.developerNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool isActive {
            get {
                return this.isActiveField;
            }
            set {
                this.isActiveField = value;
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
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string recordTypeContext {
            get {
                return this.recordTypeContextField;
            }
            set {
                this.recordTypeContextField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string recordTypeName {
            get {
                return this.recordTypeNameField;
            }
            set {
                this.recordTypeNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string sobjectType {
            get {
                return this.sobjectTypeField;
            }
            set {
                this.sobjectTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string targetField {
            get {
                return this.targetFieldField;
            }
            set {
                this.targetFieldField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string targetFieldChangeToValues {
            get {
                return this.targetFieldChangeToValuesField;
            }
            set {
                this.targetFieldChangeToValuesField = value;
            }
        }
    }
}
