/*
 * Defines plain data classes that XmlSerializer maps to and from elements in the metadata XML
 * namespace; every property only reads or writes its private backing field, with no checks or
 * conversions. Element order on the wire comes from each property's Order value. Many value-typed
 * properties are paired with an XmlIgnore'd Specified flag that decides whether the element is
 * written at all. Callers fill an instance, set the Specified flags for the values they mean to
 * send, and hand it to the serializer; reading XML fills the same properties back, so the classes
 * carry no behaviour beyond this shared shape. ChannelLayoutItem stands apart from Metadata and is
 * reached through ChannelLayout.layoutItems.
 */
namespace CyneRex.Metadata.ForceMetadata {
    /// <summary>
    /// DebuggerStepThrough makes the debugger step over these accessors. XmlType puts the type's
    /// elements in the metadata namespace, so they are qualified by it when written and must carry
    /// it to match when read.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class ChatterAnswersSettings : Metadata {
        
        /// <summary>
        /// Holds the value only; it reaches the XML just when the paired Specified field below is
        /// true, so setting this alone to true sends nothing.
        /// </summary>
        private bool emailFollowersOnBestAnswerField;
        
        /// <summary>
        /// Starts false, so a fresh instance omits emailFollowersOnBestAnswer entirely; when
        /// reading, the serializer sets it to true if the element is present.
        /// </summary>
        private bool emailFollowersOnBestAnswerFieldSpecified;
        
        private bool emailFollowersOnReplyField;
        
        private bool emailFollowersOnReplyFieldSpecified;
        
        private bool emailOwnerOnPrivateReplyField;
        
        private bool emailOwnerOnPrivateReplyFieldSpecified;
        
        private bool emailOwnerOnReplyField;
        
        private bool emailOwnerOnReplyFieldSpecified;
        
        private bool enableAnswerViaEmailField;
        
        private bool enableAnswerViaEmailFieldSpecified;
        
        /// <summary>
        /// Unlike the bools around it, this one has no Specified partner, so enableChatterAnswers
        /// is written on every serialization, as false when never set.
        /// </summary>
        private bool enableChatterAnswersField;
        
        private bool enableFacebookSSOField;
        
        private bool enableFacebookSSOFieldSpecified;
        
        private bool enableInlinePublisherField;
        
        private bool enableInlinePublisherFieldSpecified;
        
        private bool enableReputationField;
        
        private bool enableReputationFieldSpecified;
        
        private bool enableRichTextEditorField;
        
        private bool enableRichTextEditorFieldSpecified;
        
        /// <summary>
        /// A string needs no Specified flag: a null value is simply left out of the output.
        /// </summary>
        private string facebookAuthProviderField;
        
        private bool showInPortalsField;
        
        private bool showInPortalsFieldSpecified;
        
        /// <summary>
        /// Once any member of a type carries an Order, XmlSerializer requires it on every
        /// serialized member, and elements are written in ascending Order; a new property here
        /// needs its own Order in that sequence, which runs from 0 to 11 in this class.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool emailFollowersOnBestAnswer {
            get {
                return this.emailFollowersOnBestAnswerField;
            }
            set {
                this.emailFollowersOnBestAnswerField = value;
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps the flag itself out of the XML; XmlSerializer pairs it with
        /// emailFollowersOnBestAnswer purely by the name pattern of the property name plus
        /// Specified, so renaming either side breaks the pairing.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool emailFollowersOnBestAnswerSpecified {
            get {
                return this.emailFollowersOnBestAnswerFieldSpecified;
            }
            set {
                this.emailFollowersOnBestAnswerFieldSpecified = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool emailFollowersOnReply {
            get {
                return this.emailFollowersOnReplyField;
            }
            set {
                this.emailFollowersOnReplyField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool emailFollowersOnReplySpecified {
            get {
                return this.emailFollowersOnReplyFieldSpecified;
            }
            set {
                this.emailFollowersOnReplyFieldSpecified = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool emailOwnerOnPrivateReply {
            get {
                return this.emailOwnerOnPrivateReplyField;
            }
            set {
                this.emailOwnerOnPrivateReplyField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool emailOwnerOnPrivateReplySpecified {
            get {
                return this.emailOwnerOnPrivateReplyFieldSpecified;
            }
            set {
                this.emailOwnerOnPrivateReplyFieldSpecified = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool emailOwnerOnReply {
            get {
                return this.emailOwnerOnReplyField;
            }
            set {
                this.emailOwnerOnReplyField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool emailOwnerOnReplySpecified {
            get {
                return this.emailOwnerOnReplyFieldSpecified;
            }
            set {
                this.emailOwnerOnReplyFieldSpecified = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool enableAnswerViaEmail {
            get {
                return this.enableAnswerViaEmailField;
            }
            set {
                this.enableAnswerViaEmailField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableAnswerViaEmailSpecified {
            get {
                return this.enableAnswerViaEmailFieldSpecified;
            }
            set {
                this.enableAnswerViaEmailFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// With no Specified property, enableChatterAnswers is emitted as its current value even
        /// when the caller never touched it.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool enableChatterAnswers {
            get {
                return this.enableChatterAnswersField;
            }
            set {
                this.enableChatterAnswersField = value;
            }
        }
        
        /// <summary>
        /// Paired with enableFacebookSSOSpecified below, so it is omitted unless that flag is set.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool enableFacebookSSO {
            get {
                return this.enableFacebookSSOField;
            }
            set {
                this.enableFacebookSSOField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableFacebookSSOSpecified {
            get {
                return this.enableFacebookSSOFieldSpecified;
            }
            set {
                this.enableFacebookSSOFieldSpecified = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool enableInlinePublisher {
            get {
                return this.enableInlinePublisherField;
            }
            set {
                this.enableInlinePublisherField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableInlinePublisherSpecified {
            get {
                return this.enableInlinePublisherFieldSpecified;
            }
            set {
                this.enableInlinePublisherFieldSpecified = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public bool enableReputation {
            get {
                return this.enableReputationField;
            }
            set {
                this.enableReputationField = value;
            }
        }
        
        /// <summary>
        /// Example: enableReputation = true with enableReputationSpecified = false writes no
        /// enableReputation element at all; both must be true to send the value true.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableReputationSpecified {
            get {
                return this.enableReputationFieldSpecified;
            }
            set {
                this.enableReputationFieldSpecified = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public bool enableRichTextEditor {
            get {
                return this.enableRichTextEditorField;
            }
            set {
                this.enableRichTextEditorField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableRichTextEditorSpecified {
            get {
                return this.enableRichTextEditorFieldSpecified;
            }
            set {
                this.enableRichTextEditorFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Sits between the bools at Order 10 and is omitted when null; an empty string is still
        /// written as an element.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string facebookAuthProvider {
            get {
                return this.facebookAuthProviderField;
            }
            set {
                this.facebookAuthProviderField = value;
            }
        }
        
        /// <summary>
        /// Last element of this type at Order 11, paired with showInPortalsSpecified.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public bool showInPortals {
            get {
                return this.showInPortalsField;
            }
            set {
                this.showInPortalsField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showInPortalsSpecified {
            get {
                return this.showInPortalsFieldSpecified;
            }
            set {
                this.showInPortalsFieldSpecified = value;
            }
        }
    }

    /// <summary>
    /// No member of this type has a Specified flag: both bools are written on every serialization,
    /// false when unset, and string members are left out only when null.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class ChannelObjectLinkingRule : Metadata {
        
        private ActionForNoRecordFound actionForNoRecordFoundField;
        
        private ActionForSingleRecordFound actionForSingleRecordFoundField;
        
        private ChannelType channelTypeField;
        
        private string descriptionField;
        
        /// <summary>
        /// Without a Specified partner this flag is always emitted, so a rule written from a new
        /// instance says false rather than leaving the value out.
        /// </summary>
        private bool isLinkedRecordOpenedAsSubTabField;
        
        /// <summary>
        /// Defaults to false, so an instance built without setting this property is serialized as
        /// an inactive rule.
        /// </summary>
        private bool isRuleActiveField;
        
        private string masterLabelField;
        
        private ObjectToLink objectToLinkField;
        
        private string ruleNameField;
        
        /// <summary>
        /// Elements of this type go out in Order 0 to 8, and reading expects that sequence.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ActionForNoRecordFound actionForNoRecordFound {
            get {
                return this.actionForNoRecordFoundField;
            }
            set {
                this.actionForNoRecordFoundField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ActionForSingleRecordFound actionForSingleRecordFound {
            get {
                return this.actionForSingleRecordFoundField;
            }
            set {
                this.actionForSingleRecordFoundField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ChannelType channelType {
            get {
                return this.channelTypeField;
            }
            set {
                this.channelTypeField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool isLinkedRecordOpenedAsSubTab {
            get {
                return this.isLinkedRecordOpenedAsSubTabField;
            }
            set {
                this.isLinkedRecordOpenedAsSubTabField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool isRuleActive {
            get {
                return this.isRuleActiveField;
            }
            set {
                this.isRuleActiveField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string masterLabel {
            get {
                return this.masterLabelField;
            }
            set {
                this.masterLabelField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public ObjectToLink objectToLink {
            get {
                return this.objectToLinkField;
            }
            set {
                this.objectToLinkField = value;
            }
        }
        
        /// <summary>
        /// Null leaves the ruleName element out; the serializer does not check for it.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string ruleName {
            get {
                return this.ruleNameField;
            }
            set {
                this.ruleNameField = value;
            }
        }
    }

    /// <summary>
    /// Mixes both styles: the two bools have Specified flags, while the arrays and strings are
    /// omitted only when null.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class ChannelLayout : Metadata {
        
        /// <summary>
        /// Written only when doesExcludeFieldLabelsSpecified is true.
        /// </summary>
        private bool doesExcludeFieldLabelsField;
        
        private bool doesExcludeFieldLabelsFieldSpecified;
        
        /// <summary>
        /// Written only when doesExcludeFilesSpecified is true.
        /// </summary>
        private bool doesExcludeFilesField;
        
        private bool doesExcludeFilesFieldSpecified;
        
        /// <summary>
        /// Each entry is written as its own enabledChannels element; a null array writes none, and
        /// an empty array also produces no elements.
        /// </summary>
        private string[] enabledChannelsField;
        
        private string labelField;
        
        private ChannelLayoutItem[] layoutItemsField;
        
        private string recordTypeField;
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool doesExcludeFieldLabels {
            get {
                return this.doesExcludeFieldLabelsField;
            }
            set {
                this.doesExcludeFieldLabelsField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool doesExcludeFieldLabelsSpecified {
            get {
                return this.doesExcludeFieldLabelsFieldSpecified;
            }
            set {
                this.doesExcludeFieldLabelsFieldSpecified = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool doesExcludeFiles {
            get {
                return this.doesExcludeFilesField;
            }
            set {
                this.doesExcludeFilesField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool doesExcludeFilesSpecified {
            get {
                return this.doesExcludeFilesFieldSpecified;
            }
            set {
                this.doesExcludeFilesFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Naming the element on an array property makes the serializer write the items as repeated
        /// sibling elements with no wrapper, and collect repeated elements back into the array on
        /// read.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute("enabledChannels", Order=2)]
        public string[] enabledChannels {
            get {
                return this.enabledChannelsField;
            }
            set {
                this.enabledChannelsField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }
        
        /// <summary>
        /// Same flat layout as enabledChannels: each ChannelLayoutItem becomes one layoutItems
        /// element holding a field child, in array order.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute("layoutItems", Order=4)]
        public ChannelLayoutItem[] layoutItems {
            get {
                return this.layoutItemsField;
            }
            set {
                this.layoutItemsField = value;
            }
        }
        
        /// <summary>
        /// Last element of the type at Order 5; null omits it.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string recordType {
            get {
                return this.recordTypeField;
            }
            set {
                this.recordTypeField = value;
            }
        }
    }

    /// <summary>
    /// Not derived from Metadata; it only appears as an entry of ChannelLayout.layoutItems and
    /// carries a single field value.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class ChannelLayoutItem {
        
        /// <summary>
        /// Null leaves the layoutItems element written but with no field child inside it.
        /// </summary>
        private string fieldField;
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string field {
            get {
                return this.fieldField;
            }
            set {
                this.fieldField = value;
            }
        }
    }

    /// <summary>
    /// All three members are written on each serialization except textField, which is dropped only
    /// when null.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class CaseSubjectParticle : Metadata {
        
        /// <summary>
        /// An int with no Specified flag is always emitted, so an unset index goes out as 0 and
        /// cannot be told apart from a deliberate 0.
        /// </summary>
        private int indexField;
        
        private string textFieldField;
        
        private CaseSubjectParticleType typeField;
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int index {
            get {
                return this.indexField;
            }
            set {
                this.indexField = value;
            }
        }
        
        /// <summary>
        /// The backing field name textFieldField follows the property name plus Field pattern used
        /// throughout the type.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string textField {
            get {
                return this.textFieldField;
            }
            set {
                this.textFieldField = value;
            }
        }
        
        /// <summary>
        /// Having no Specified flag, type is written even when the caller never assigned it,
        /// carrying the field's default value.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public CaseSubjectParticleType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
}
