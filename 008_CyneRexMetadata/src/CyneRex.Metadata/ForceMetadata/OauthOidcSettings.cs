namespace CyneRex.Metadata.ForceMetadata {
    using System.Xml.Serialization;
    using CyneRex.Metadata;
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class OauthOidcSettings : Metadata
    {
        
        private bool blockOAuthUnPwFlowField;
        
        private bool blockOAuthUnPwFlowFieldSpecified;
        
        private bool blockOAuthUsrAgtFlowField;
        
        private bool blockOAuthUsrAgtFlowFieldSpecified;
        
        private bool enableHdlessFgtPswFlowField;
        
        private bool enableHdlessFgtPswFlowFieldSpecified;
        
        private bool oAuthCdCrdtFlowEnableField;
        
        private bool oAuthCdCrdtFlowEnableFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool blockOAuthUnPwFlow {
            get {
                return this.blockOAuthUnPwFlowField;
            }
            set {
                this.blockOAuthUnPwFlowField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool blockOAuthUnPwFlowSpecified {
            get {
                return this.blockOAuthUnPwFlowFieldSpecified;
            }
            set {
                this.blockOAuthUnPwFlowFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool blockOAuthUsrAgtFlow {
            get {
                return this.blockOAuthUsrAgtFlowField;
            }
            set {
                this.blockOAuthUsrAgtFlowField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool blockOAuthUsrAgtFlowSpecified {
            get {
                return this.blockOAuthUsrAgtFlowFieldSpecified;
            }
            set {
                this.blockOAuthUsrAgtFlowFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool enableHdlessFgtPswFlow {
            get {
                return this.enableHdlessFgtPswFlowField;
            }
            set {
                this.enableHdlessFgtPswFlowField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableHdlessFgtPswFlowSpecified {
            get {
                return this.enableHdlessFgtPswFlowFieldSpecified;
            }
            set {
                this.enableHdlessFgtPswFlowFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool oAuthCdCrdtFlowEnable {
            get {
                return this.oAuthCdCrdtFlowEnableField;
            }
            set {
                this.oAuthCdCrdtFlowEnableField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool oAuthCdCrdtFlowEnableSpecified {
            get {
                return this.oAuthCdCrdtFlowEnableFieldSpecified;
            }
            set {
                this.oAuthCdCrdtFlowEnableFieldSpecified = value;
            }
        }
    }
}
