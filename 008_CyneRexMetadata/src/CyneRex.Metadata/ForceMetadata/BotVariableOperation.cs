#pragma warning disable 1591

namespace CyneRex.Metadata.ForceMetadata {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class BotVariableOperation {
        
        private bool askCollectIfSetField;
        
        private bool askCollectIfSetFieldSpecified;
        
        private bool autoSelectIfSingleChoiceField;
        
        private bool autoSelectIfSingleChoiceFieldSpecified;
        
        private BotInvocation botInvocationField;
        
        private BotMessage[] botMessagesField;
        
        private BotQuickReplyOption[] botQuickReplyOptionsField;
        
        private BotVariableOperand[] botVariableOperandsField;
        
        private BotNavigation invalidInputBotNavigationField;
        
        private bool optionalCollectField;
        
        private bool optionalCollectFieldSpecified;
        
        private string quickReplyOptionTemplateField;
        
        private BotQuickReplyType quickReplyTypeField;
        
        private bool quickReplyTypeFieldSpecified;
        
        private BotWidgetType quickReplyWidgetTypeField;
        
        private bool quickReplyWidgetTypeFieldSpecified;
        
        private BotMessage[] retryMessagesField;
        
        private string sourceVariableNameField;
        
        private ConversationVariableType sourceVariableTypeField;
        
        private bool sourceVariableTypeFieldSpecified;
        
        private BotMessage[] successMessagesField;
        
        private BotVariableOperationType typeField;
        
        private string variableOperationIdentifierField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool askCollectIfSet {
            get {
                return this.askCollectIfSetField;
            }
            set {
                this.askCollectIfSetField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool askCollectIfSetSpecified {
            get {
                return this.askCollectIfSetFieldSpecified;
            }
            set {
                this.askCollectIfSetFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool autoSelectIfSingleChoice {
            get {
                return this.autoSelectIfSingleChoiceField;
            }
            set {
                this.autoSelectIfSingleChoiceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool autoSelectIfSingleChoiceSpecified {
            get {
                return this.autoSelectIfSingleChoiceFieldSpecified;
            }
            set {
                this.autoSelectIfSingleChoiceFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public BotInvocation botInvocation {
            get {
                return this.botInvocationField;
            }
            set {
                this.botInvocationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("botMessages", Order=3)]
        public BotMessage[] botMessages {
            get {
                return this.botMessagesField;
            }
            set {
                this.botMessagesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("botQuickReplyOptions", Order=4)]
        public BotQuickReplyOption[] botQuickReplyOptions {
            get {
                return this.botQuickReplyOptionsField;
            }
            set {
                this.botQuickReplyOptionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("botVariableOperands", Order=5)]
        public BotVariableOperand[] botVariableOperands {
            get {
                return this.botVariableOperandsField;
            }
            set {
                this.botVariableOperandsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public BotNavigation invalidInputBotNavigation {
            get {
                return this.invalidInputBotNavigationField;
            }
            set {
                this.invalidInputBotNavigationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool optionalCollect {
            get {
                return this.optionalCollectField;
            }
            set {
                this.optionalCollectField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool optionalCollectSpecified {
            get {
                return this.optionalCollectFieldSpecified;
            }
            set {
                this.optionalCollectFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string quickReplyOptionTemplate {
            get {
                return this.quickReplyOptionTemplateField;
            }
            set {
                this.quickReplyOptionTemplateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public BotQuickReplyType quickReplyType {
            get {
                return this.quickReplyTypeField;
            }
            set {
                this.quickReplyTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool quickReplyTypeSpecified {
            get {
                return this.quickReplyTypeFieldSpecified;
            }
            set {
                this.quickReplyTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public BotWidgetType quickReplyWidgetType {
            get {
                return this.quickReplyWidgetTypeField;
            }
            set {
                this.quickReplyWidgetTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool quickReplyWidgetTypeSpecified {
            get {
                return this.quickReplyWidgetTypeFieldSpecified;
            }
            set {
                this.quickReplyWidgetTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("retryMessages", Order=11)]
        public BotMessage[] retryMessages {
            get {
                return this.retryMessagesField;
            }
            set {
                this.retryMessagesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string sourceVariableName {
            get {
                return this.sourceVariableNameField;
            }
            set {
                this.sourceVariableNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public ConversationVariableType sourceVariableType {
            get {
                return this.sourceVariableTypeField;
            }
            set {
                this.sourceVariableTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sourceVariableTypeSpecified {
            get {
                return this.sourceVariableTypeFieldSpecified;
            }
            set {
                this.sourceVariableTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("successMessages", Order=14)]
        public BotMessage[] successMessages {
            get {
                return this.successMessagesField;
            }
            set {
                this.successMessagesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public BotVariableOperationType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string variableOperationIdentifier {
            get {
                return this.variableOperationIdentifierField;
            }
            set {
                this.variableOperationIdentifierField = value;
            }
        }
    }
}

#pragma warning restore 1591
