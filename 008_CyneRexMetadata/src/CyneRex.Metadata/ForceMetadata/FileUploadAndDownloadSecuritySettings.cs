namespace CyneRex.Metadata.ForceMetadata {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class FileUploadAndDownloadSecuritySettings : Metadata {
        
        private FileTypeDispositionAssignmentBean[] dispositionsField;
        
        private bool noHtmlUploadAsAttachmentField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dispositions", Order=0)]
        public FileTypeDispositionAssignmentBean[] dispositions {
            get {
                return this.dispositionsField;
            }
            set {
                this.dispositionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool noHtmlUploadAsAttachment {
            get {
                return this.noHtmlUploadAsAttachmentField;
            }
            set {
                this.noHtmlUploadAsAttachmentField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class FileTypeDispositionAssignmentBean {
        
        private FileDownloadBehavior behaviorField;
        
        private FileType fileTypeField;
        
        private bool securityRiskFileTypeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public FileDownloadBehavior behavior {
            get {
                return this.behaviorField;
            }
            set {
                this.behaviorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public FileType fileType {
            get {
                return this.fileTypeField;
            }
            set {
                this.fileTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool securityRiskFileType {
            get {
                return this.securityRiskFileTypeField;
            }
            set {
                this.securityRiskFileTypeField = value;
            }
        }
    }
}
