namespace CyneRex.Metadata.ForceMetadata {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class ChatterEmailsMDSettings : Metadata {
        
        private bool enableChatterDigestEmailsApiOnlyField;
        
        private bool enableChatterDigestEmailsApiOnlyFieldSpecified;
        
        private bool enableChatterEmailAttachmentField;
        
        private bool enableChatterEmailAttachmentFieldSpecified;
        
        private bool enableCollaborationEmailField;
        
        private bool enableCollaborationEmailFieldSpecified;
        
        private bool enableDisplayAppDownloadBadgesField;
        
        private bool enableDisplayAppDownloadBadgesFieldSpecified;
        
        private bool enableEmailReplyToChatterField;
        
        private bool enableEmailReplyToChatterFieldSpecified;
        
        private bool enableEmailToChatterField;
        
        private bool enableEmailToChatterFieldSpecified;
        
        private bool noQnOwnNotifyOnCaseCmtField;
        
        private bool noQnOwnNotifyOnCaseCmtFieldSpecified;
        
        private bool noQnOwnNotifyOnRepField;
        
        private bool noQnOwnNotifyOnRepFieldSpecified;
        
        private bool noQnSubNotifyOnBestRField;
        
        private bool noQnSubNotifyOnBestRFieldSpecified;
        
        private bool noQnSubNotifyOnRepField;
        
        private bool noQnSubNotifyOnRepFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool enableChatterDigestEmailsApiOnly {
            get {
                return this.enableChatterDigestEmailsApiOnlyField;
            }
            set {
                this.enableChatterDigestEmailsApiOnlyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableChatterDigestEmailsApiOnlySpecified {
            get {
                return this.enableChatterDigestEmailsApiOnlyFieldSpecified;
            }
            set {
                this.enableChatterDigestEmailsApiOnlyFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool enableChatterEmailAttachment {
            get {
                return this.enableChatterEmailAttachmentField;
            }
            set {
                this.enableChatterEmailAttachmentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableChatterEmailAttachmentSpecified {
            get {
                return this.enableChatterEmailAttachmentFieldSpecified;
            }
            set {
                this.enableChatterEmailAttachmentFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool enableCollaborationEmail {
            get {
                return this.enableCollaborationEmailField;
            }
            set {
                this.enableCollaborationEmailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableCollaborationEmailSpecified {
            get {
                return this.enableCollaborationEmailFieldSpecified;
            }
            set {
                this.enableCollaborationEmailFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool enableDisplayAppDownloadBadges {
            get {
                return this.enableDisplayAppDownloadBadgesField;
            }
            set {
                this.enableDisplayAppDownloadBadgesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableDisplayAppDownloadBadgesSpecified {
            get {
                return this.enableDisplayAppDownloadBadgesFieldSpecified;
            }
            set {
                this.enableDisplayAppDownloadBadgesFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool enableEmailReplyToChatter {
            get {
                return this.enableEmailReplyToChatterField;
            }
            set {
                this.enableEmailReplyToChatterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableEmailReplyToChatterSpecified {
            get {
                return this.enableEmailReplyToChatterFieldSpecified;
            }
            set {
                this.enableEmailReplyToChatterFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool enableEmailToChatter {
            get {
                return this.enableEmailToChatterField;
            }
            set {
                this.enableEmailToChatterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableEmailToChatterSpecified {
            get {
                return this.enableEmailToChatterFieldSpecified;
            }
            set {
                this.enableEmailToChatterFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool noQnOwnNotifyOnCaseCmt {
            get {
                return this.noQnOwnNotifyOnCaseCmtField;
            }
            set {
                this.noQnOwnNotifyOnCaseCmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool noQnOwnNotifyOnCaseCmtSpecified {
            get {
                return this.noQnOwnNotifyOnCaseCmtFieldSpecified;
            }
            set {
                this.noQnOwnNotifyOnCaseCmtFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool noQnOwnNotifyOnRep {
            get {
                return this.noQnOwnNotifyOnRepField;
            }
            set {
                this.noQnOwnNotifyOnRepField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool noQnOwnNotifyOnRepSpecified {
            get {
                return this.noQnOwnNotifyOnRepFieldSpecified;
            }
            set {
                this.noQnOwnNotifyOnRepFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public bool noQnSubNotifyOnBestR {
            get {
                return this.noQnSubNotifyOnBestRField;
            }
            set {
                this.noQnSubNotifyOnBestRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool noQnSubNotifyOnBestRSpecified {
            get {
                return this.noQnSubNotifyOnBestRFieldSpecified;
            }
            set {
                this.noQnSubNotifyOnBestRFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public bool noQnSubNotifyOnRep {
            get {
                return this.noQnSubNotifyOnRepField;
            }
            set {
                this.noQnSubNotifyOnRepField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool noQnSubNotifyOnRepSpecified {
            get {
                return this.noQnSubNotifyOnRepFieldSpecified;
            }
            set {
                this.noQnSubNotifyOnRepFieldSpecified = value;
            }
        }
    }
}
