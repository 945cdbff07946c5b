namespace CyneRex.Metadata.ForceMetadata {
  using System.Xml.Serialization;


  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
  public partial class LiveChatAgentConfig : Metadata {
    
    private AgentConfigAssignments assignmentsField;
    
    private string autoGreetingField;
    
    private int capacityField;
    
    private bool capacityFieldSpecified;
    
    private int criticalWaitTimeField;
    
    private bool criticalWaitTimeFieldSpecified;
    
    private string customAgentNameField;
    
    private bool disableTransferConferenceGreetingField;
    
    private bool disableTransferConferenceGreetingFieldSpecified;
    
    private bool enableAgentFileTransferField;
    
    private bool enableAgentFileTransferFieldSpecified;
    
    private bool enableAgentSneakPeekField;
    
    private bool enableAgentSneakPeekFieldSpecified;
    
    private bool enableAssistanceFlagField;
    
    private bool enableAssistanceFlagFieldSpecified;
    
    private bool enableAutoAwayOnDeclineField;
    
    private bool enableAutoAwayOnDeclineFieldSpecified;
    
    private bool enableAutoAwayOnPushTimeoutField;
    
    private bool enableAutoAwayOnPushTimeoutFieldSpecified;
    
    private bool enableChatConferencingField;
    
    private bool enableChatConferencingFieldSpecified;
    
    private bool enableChatMonitoringField;
    
    private bool enableChatMonitoringFieldSpecified;
    
    private bool enableChatTransferToAgentField;
    
    private bool enableChatTransferToAgentFieldSpecified;
    
    private bool enableChatTransferToButtonField;
    
    private bool enableChatTransferToButtonFieldSpecified;
    
    private bool enableChatTransferToSkillField;
    
    private bool enableChatTransferToSkillFieldSpecified;
    
    private bool enableLogoutSoundField;
    
    private bool enableLogoutSoundFieldSpecified;
    
    private bool enableNotificationsField;
    
    private bool enableNotificationsFieldSpecified;
    
    private bool enableRequestSoundField;
    
    private bool enableRequestSoundFieldSpecified;
    
    private bool enableSneakPeekField;
    
    private bool enableSneakPeekFieldSpecified;
    
    private bool enableVisitorBlockingField;
    
    private bool enableVisitorBlockingFieldSpecified;
    
    private bool enableWhisperMessageField;
    
    private bool enableWhisperMessageFieldSpecified;
    
    private string labelField;
    
    private SupervisorAgentStatusFilter supervisorDefaultAgentStatusFilterField;
    
    private bool supervisorDefaultAgentStatusFilterFieldSpecified;
    
    private string supervisorDefaultButtonFilterField;
    
    private string supervisorDefaultSkillFilterField;
    
    private string[] supervisorSkillsField;
    
    private string[] transferableButtonsField;
    
    private string[] transferableSkillsField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public AgentConfigAssignments assignments {
      get {
        return this.assignmentsField;
      }
      set {
        this.assignmentsField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public string autoGreeting {
      get {
        return this.autoGreetingField;
      }
      set {
        this.autoGreetingField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public int capacity {
      get {
        return this.capacityField;
      }
      set {
        this.capacityField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool capacitySpecified {
      get {
        return this.capacityFieldSpecified;
      }
      set {
        this.capacityFieldSpecified = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public int criticalWaitTime {
      get {
        return this.criticalWaitTimeField;
      }
      set {
        this.criticalWaitTimeField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool criticalWaitTimeSpecified {
      get {
        return this.criticalWaitTimeFieldSpecified;
      }
      set {
        this.criticalWaitTimeFieldSpecified = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public string customAgentName {
      get {
        return this.customAgentNameField;
      }
      set {
        this.customAgentNameField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public bool disableTransferConferenceGreeting {
      get {
        return this.disableTransferConferenceGreetingField;
      }
      set {
        this.disableTransferConferenceGreetingField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool disableTransferConferenceGreetingSpecified {
      get {
        return this.disableTransferConferenceGreetingFieldSpecified;
      }
      set {
        this.disableTransferConferenceGreetingFieldSpecified = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public bool enableAgentFileTransfer {
      get {
        return this.enableAgentFileTransferField;
      }
      set {
        this.enableAgentFileTransferField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableAgentFileTransferSpecified {
      get {
        return this.enableAgentFileTransferFieldSpecified;
      }
      set {
        this.enableAgentFileTransferFieldSpecified = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public bool enableAgentSneakPeek {
      get {
        return this.enableAgentSneakPeekField;
      }
      set {
        this.enableAgentSneakPeekField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableAgentSneakPeekSpecified {
      get {
        return this.enableAgentSneakPeekFieldSpecified;
      }
      set {
        this.enableAgentSneakPeekFieldSpecified = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=8)]
    public bool enableAssistanceFlag {
      get {
        return this.enableAssistanceFlagField;
      }
      set {
        this.enableAssistanceFlagField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableAssistanceFlagSpecified {
      get {
        return this.enableAssistanceFlagFieldSpecified;
      }
      set {
        this.enableAssistanceFlagFieldSpecified = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=9)]
    public bool enableAutoAwayOnDecline {
      get {
        return this.enableAutoAwayOnDeclineField;
      }
      set {
        this.enableAutoAwayOnDeclineField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableAutoAwayOnDeclineSpecified {
      get {
        return this.enableAutoAwayOnDeclineFieldSpecified;
      }
      set {
        this.enableAutoAwayOnDeclineFieldSpecified = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=10)]
    public bool enableAutoAwayOnPushTimeout {
      get {
        return this.enableAutoAwayOnPushTimeoutField;
      }
      set {
        this.enableAutoAwayOnPushTimeoutField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableAutoAwayOnPushTimeoutSpecified {
      get {
        return this.enableAutoAwayOnPushTimeoutFieldSpecified;
      }
      set {
        this.enableAutoAwayOnPushTimeoutFieldSpecified = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=11)]
    public bool enableChatConferencing {
      get {
        return this.enableChatConferencingField;
      }
      set {
        this.enableChatConferencingField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableChatConferencingSpecified {
      get {
        return this.enableChatConferencingFieldSpecified;
      }
      set {
        this.enableChatConferencingFieldSpecified = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=12)]
    public bool enableChatMonitoring {
      get {
        return this.enableChatMonitoringField;
      }
      set {
        this.enableChatMonitoringField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableChatMonitoringSpecified {
      get {
        return this.enableChatMonitoringFieldSpecified;
      }
      set {
        this.enableChatMonitoringFieldSpecified = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=13)]
    public bool enableChatTransferToAgent {
      get {
        return this.enableChatTransferToAgentField;
      }
      set {
        this.enableChatTransferToAgentField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableChatTransferToAgentSpecified {
      get {
        return this.enableChatTransferToAgentFieldSpecified;
      }
      set {
        this.enableChatTransferToAgentFieldSpecified = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=14)]
    public bool enableChatTransferToButton {
      get {
        return this.enableChatTransferToButtonField;
      }
      set {
        this.enableChatTransferToButtonField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableChatTransferToButtonSpecified {
      get {
        return this.enableChatTransferToButtonFieldSpecified;
      }
      set {
        this.enableChatTransferToButtonFieldSpecified = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=15)]
    public bool enableChatTransferToSkill {
      get {
        return this.enableChatTransferToSkillField;
      }
      set {
        this.enableChatTransferToSkillField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableChatTransferToSkillSpecified {
      get {
        return this.enableChatTransferToSkillFieldSpecified;
      }
      set {
        this.enableChatTransferToSkillFieldSpecified = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=16)]
    public bool enableLogoutSound {
      get {
        return this.enableLogoutSoundField;
      }
      set {
        this.enableLogoutSoundField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableLogoutSoundSpecified {
      get {
        return this.enableLogoutSoundFieldSpecified;
      }
      set {
        this.enableLogoutSoundFieldSpecified = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=17)]
    public bool enableNotifications {
      get {
        return this.enableNotificationsField;
      }
      set {
        this.enableNotificationsField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableNotificationsSpecified {
      get {
        return this.enableNotificationsFieldSpecified;
      }
      set {
        this.enableNotificationsFieldSpecified = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=18)]
    public bool enableRequestSound {
      get {
        return this.enableRequestSoundField;
      }
      set {
        this.enableRequestSoundField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableRequestSoundSpecified {
      get {
        return this.enableRequestSoundFieldSpecified;
      }
      set {
        this.enableRequestSoundFieldSpecified = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=19)]
    public bool enableSneakPeek {
      get {
        return this.enableSneakPeekField;
      }
      set {
        this.enableSneakPeekField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableSneakPeekSpecified {
      get {
        return this.enableSneakPeekFieldSpecified;
      }
      set {
        this.enableSneakPeekFieldSpecified = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=20)]
    public bool enableVisitorBlocking {
      get {
        return this.enableVisitorBlockingField;
      }
      set {
        this.enableVisitorBlockingField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableVisitorBlockingSpecified {
      get {
        return this.enableVisitorBlockingFieldSpecified;
      }
      set {
        this.enableVisitorBlockingFieldSpecified = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=21)]
    public bool enableWhisperMessage {
      get {
        return this.enableWhisperMessageField;
      }
      set {
        this.enableWhisperMessageField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool enableWhisperMessageSpecified {
      get {
        return this.enableWhisperMessageFieldSpecified;
      }
      set {
        this.enableWhisperMessageFieldSpecified = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=22)]
    public string label {
      get {
        return this.labelField;
      }
      set {
        this.labelField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=23)]
    public SupervisorAgentStatusFilter supervisorDefaultAgentStatusFilter {
      get {
        return this.supervisorDefaultAgentStatusFilterField;
      }
      set {
        this.supervisorDefaultAgentStatusFilterField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool supervisorDefaultAgentStatusFilterSpecified {
      get {
        return this.supervisorDefaultAgentStatusFilterFieldSpecified;
      }
      set {
        this.supervisorDefaultAgentStatusFilterFieldSpecified = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=24)]
    public string supervisorDefaultButtonFilter {
      get {
        return this.supervisorDefaultButtonFilterField;
      }
      set {
        this.supervisorDefaultButtonFilterField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=25)]
    public string supervisorDefaultSkillFilter {
      get {
        return this.supervisorDefaultSkillFilterField;
      }
      set {
        this.supervisorDefaultSkillFilterField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayAttribute(Order=26)]
    [System.Xml.Serialization.XmlArrayItemAttribute("skill", IsNullable=false)]
    public string[] supervisorSkills {
      get {
        return this.supervisorSkillsField;
      }
      set {
        this.supervisorSkillsField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayAttribute(Order=27)]
    [System.Xml.Serialization.XmlArrayItemAttribute("button", IsNullable=false)]
    public string[] transferableButtons {
      get {
        return this.transferableButtonsField;
      }
      set {
        this.transferableButtonsField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayAttribute(Order=28)]
    [System.Xml.Serialization.XmlArrayItemAttribute("skill", IsNullable=false)]
    public string[] transferableSkills {
      get {
        return this.transferableSkillsField;
      }
      set {
        this.transferableSkillsField = value;
      }
    }
  }

  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
  public partial class AgentConfigAssignments {
    
    private string[] profilesField;
    
    private string[] usersField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
    [System.Xml.Serialization.XmlArrayItemAttribute("profile", IsNullable=false)]
    public string[] profiles {
      get {
        return this.profilesField;
      }
      set {
        this.profilesField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
    [System.Xml.Serialization.XmlArrayItemAttribute("user", IsNullable=false)]
    public string[] users {
      get {
        return this.usersField;
      }
      set {
        this.usersField = value;
      }
    }
  }
}
