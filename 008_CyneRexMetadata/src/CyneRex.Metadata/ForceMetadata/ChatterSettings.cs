namespace CyneRex.Metadata.ForceMetadata {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class ChatterSettings : Metadata {
        private bool allowChatterGroupArchivingField;

        private bool allowChatterGroupArchivingFieldSpecified;

        private bool allowRecordsInChatterGroupField;

        private bool allowRecordsInChatterGroupFieldSpecified;

        private bool enableApprovalRequestField;

        private bool enableApprovalRequestFieldSpecified;

        private bool enableCaseFeedRelativeTimestampsField;

        private bool enableCaseFeedRelativeTimestampsFieldSpecified;

        private bool enableChatterField;

        private bool enableChatterFieldSpecified;

        private bool enableChatterEmoticonsField;

        private bool enableChatterEmoticonsFieldSpecified;

        private bool enableFeedEditField;

        private bool enableFeedEditFieldSpecified;

        private bool enableFeedPinningField;

        private bool enableFeedPinningFieldSpecified;

        private bool enableFeedsDraftPostsField;

        private bool enableFeedsDraftPostsFieldSpecified;

        private bool enableFeedsRichTextField;

        private bool enableFeedsRichTextFieldSpecified;

        private bool enableInviteCsnUsersField;

        private bool enableInviteCsnUsersFieldSpecified;

        private bool enableOutOfOfficeEnabledPrefField;

        private bool enableOutOfOfficeEnabledPrefFieldSpecified;

        private bool enableRichLinkPreviewsInFeedField;

        private bool enableRichLinkPreviewsInFeedFieldSpecified;

        private bool enableTodayRecsInFeedField;

        private bool enableTodayRecsInFeedFieldSpecified;

        private bool unlistedGroupsEnabledField;

        private bool unlistedGroupsEnabledFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool allowChatterGroupArchiving {
            get {
                return this.allowChatterGroupArchivingField;
            }
            set {
                this.allowChatterGroupArchivingField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool allowChatterGroupArchivingSpecified {
            get {
                return this.allowChatterGroupArchivingFieldSpecified;
            }
            set {
                this.allowChatterGroupArchivingFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool allowRecordsInChatterGroup {
            get {
                return this.allowRecordsInChatterGroupField;
            }
            set {
                this.allowRecordsInChatterGroupField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool allowRecordsInChatterGroupSpecified {
            get {
                return this.allowRecordsInChatterGroupFieldSpecified;
            }
            set {
                this.allowRecordsInChatterGroupFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool enableApprovalRequest {
            get {
                return this.enableApprovalRequestField;
            }
            set {
                this.enableApprovalRequestField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableApprovalRequestSpecified {
            get {
                return this.enableApprovalRequestFieldSpecified;
            }
            set {
                this.enableApprovalRequestFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool enableCaseFeedRelativeTimestamps {
            get {
                return this.enableCaseFeedRelativeTimestampsField;
            }
            set {
                this.enableCaseFeedRelativeTimestampsField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableCaseFeedRelativeTimestampsSpecified {
            get {
                return this.enableCaseFeedRelativeTimestampsFieldSpecified;
            }
            set {
                this.enableCaseFeedRelativeTimestampsFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool enableChatter {
            get {
                return this.enableChatterField;
            }
            set {
                this.enableChatterField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableChatterSpecified {
            get {
                return this.enableChatterFieldSpecified;
            }
            set {
                this.enableChatterFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool enableChatterEmoticons {
            get {
                return this.enableChatterEmoticonsField;
            }
            set {
                this.enableChatterEmoticonsField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableChatterEmoticonsSpecified {
            get {
                return this.enableChatterEmoticonsFieldSpecified;
            }
            set {
                this.enableChatterEmoticonsFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool enableFeedEdit {
            get {
                return this.enableFeedEditField;
            }
            set {
                this.enableFeedEditField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableFeedEditSpecified {
            get {
                return this.enableFeedEditFieldSpecified;
            }
            set {
                this.enableFeedEditFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool enableFeedPinning {
            get {
                return this.enableFeedPinningField;
            }
            set {
                this.enableFeedPinningField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableFeedPinningSpecified {
            get {
                return this.enableFeedPinningFieldSpecified;
            }
            set {
                this.enableFeedPinningFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public bool enableFeedsDraftPosts {
            get {
                return this.enableFeedsDraftPostsField;
            }
            set {
                this.enableFeedsDraftPostsField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableFeedsDraftPostsSpecified {
            get {
                return this.enableFeedsDraftPostsFieldSpecified;
            }
            set {
                this.enableFeedsDraftPostsFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public bool enableFeedsRichText {
            get {
                return this.enableFeedsRichTextField;
            }
            set {
                this.enableFeedsRichTextField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableFeedsRichTextSpecified {
            get {
                return this.enableFeedsRichTextFieldSpecified;
            }
            set {
                this.enableFeedsRichTextFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public bool enableInviteCsnUsers {
            get {
                return this.enableInviteCsnUsersField;
            }
            set {
                this.enableInviteCsnUsersField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableInviteCsnUsersSpecified {
            get {
                return this.enableInviteCsnUsersFieldSpecified;
            }
            set {
                this.enableInviteCsnUsersFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public bool enableOutOfOfficeEnabledPref {
            get {
                return this.enableOutOfOfficeEnabledPrefField;
            }
            set {
                this.enableOutOfOfficeEnabledPrefField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableOutOfOfficeEnabledPrefSpecified {
            get {
                return this.enableOutOfOfficeEnabledPrefFieldSpecified;
            }
            set {
                this.enableOutOfOfficeEnabledPrefFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public bool enableRichLinkPreviewsInFeed {
            get {
                return this.enableRichLinkPreviewsInFeedField;
            }
            set {
                this.enableRichLinkPreviewsInFeedField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableRichLinkPreviewsInFeedSpecified {
            get {
                return this.enableRichLinkPreviewsInFeedFieldSpecified;
            }
            set {
                this.enableRichLinkPreviewsInFeedFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public bool enableTodayRecsInFeed {
            get {
                return this.enableTodayRecsInFeedField;
            }
            set {
                this.enableTodayRecsInFeedField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableTodayRecsInFeedSpecified {
            get {
                return this.enableTodayRecsInFeedFieldSpecified;
            }
            set {
                this.enableTodayRecsInFeedFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public bool unlistedGroupsEnabled {
            get {
                return this.unlistedGroupsEnabledField;
            }
            set {
                this.unlistedGroupsEnabledField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool unlistedGroupsEnabledSpecified {
            get {
                return this.unlistedGroupsEnabledFieldSpecified;
            }
            set {
                this.unlistedGroupsEnabledFieldSpecified = value;
            }
        }
    }
}
