namespace CyneRex.Metadata.ForceMetadata
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class MyDomainSettings : Metadata {
        
        private bool canOnlyLoginWithMyDomainUrlField;
        
        private bool canOnlyLoginWithMyDomainUrlFieldSpecified;
        
        private bool doesApiLoginRequireOrgDomainField;
        
        private bool doesApiLoginRequireOrgDomainFieldSpecified;
        
        private OrgDomainShard domainPartitionField;
        
        private bool domainPartitionFieldSpecified;
        
        private bool enableNativeBrowserForAuthOnAndroidField;
        
        private bool enableNativeBrowserForAuthOnAndroidFieldSpecified;
        
        private bool enableNativeBrowserForAuthOnIosField;
        
        private bool enableNativeBrowserForAuthOnIosFieldSpecified;
        
        private bool enableShareBrowserSessionAndroidForAuthField;
        
        private bool enableShareBrowserSessionAndroidForAuthFieldSpecified;
        
        private bool enableShareBrowserSessionIOSForAuthField;
        
        private bool enableShareBrowserSessionIOSForAuthFieldSpecified;
        
        private bool logRedirectionsField;
        
        private bool logRedirectionsFieldSpecified;
        
        private string myDomainNameField;
        
        private OrgDomainProdSuffix myDomainSuffixField;
        
        private bool myDomainSuffixFieldSpecified;
        
        private bool redirectForceComSiteUrlsField;
        
        private bool redirectForceComSiteUrlsFieldSpecified;
        
        private bool redirectPriorMyDomainField;
        
        private bool redirectPriorMyDomainFieldSpecified;
        
        private bool use3rdPartyCookieBlockingCompatibleHostnamesField;
        
        private bool use3rdPartyCookieBlockingCompatibleHostnamesFieldSpecified;
        
        private bool useEdgeField;
        
        private bool useEdgeFieldSpecified;
        
        private bool useEnhancedDomainsInSandboxField;
        
        private bool useEnhancedDomainsInSandboxFieldSpecified;
        
        private bool useStabilizedMyDomainHostnamesField;
        
        private bool useStabilizedMyDomainHostnamesFieldSpecified;
        
        private bool useStabilizedSandboxMyDomainHostnamesField;
        
        private bool useStabilizedSandboxMyDomainHostnamesFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool canOnlyLoginWithMyDomainUrl {
            get {
                return this.canOnlyLoginWithMyDomainUrlField;
            }
            set {
                this.canOnlyLoginWithMyDomainUrlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool canOnlyLoginWithMyDomainUrlSpecified {
            get {
                return this.canOnlyLoginWithMyDomainUrlFieldSpecified;
            }
            set {
                this.canOnlyLoginWithMyDomainUrlFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool doesApiLoginRequireOrgDomain {
            get {
                return this.doesApiLoginRequireOrgDomainField;
            }
            set {
                this.doesApiLoginRequireOrgDomainField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool doesApiLoginRequireOrgDomainSpecified {
            get {
                return this.doesApiLoginRequireOrgDomainFieldSpecified;
            }
            set {
                this.doesApiLoginRequireOrgDomainFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public OrgDomainShard domainPartition {
            get {
                return this.domainPartitionField;
            }
            set {
                this.domainPartitionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool domainPartitionSpecified {
            get {
                return this.domainPartitionFieldSpecified;
            }
            set {
                this.domainPartitionFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool enableNativeBrowserForAuthOnAndroid {
            get {
                return this.enableNativeBrowserForAuthOnAndroidField;
            }
            set {
                this.enableNativeBrowserForAuthOnAndroidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableNativeBrowserForAuthOnAndroidSpecified {
            get {
                return this.enableNativeBrowserForAuthOnAndroidFieldSpecified;
            }
            set {
                this.enableNativeBrowserForAuthOnAndroidFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool enableNativeBrowserForAuthOnIos {
            get {
                return this.enableNativeBrowserForAuthOnIosField;
            }
            set {
                this.enableNativeBrowserForAuthOnIosField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableNativeBrowserForAuthOnIosSpecified {
            get {
                return this.enableNativeBrowserForAuthOnIosFieldSpecified;
            }
            set {
                this.enableNativeBrowserForAuthOnIosFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool enableShareBrowserSessionAndroidForAuth {
            get {
                return this.enableShareBrowserSessionAndroidForAuthField;
            }
            set {
                this.enableShareBrowserSessionAndroidForAuthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableShareBrowserSessionAndroidForAuthSpecified {
            get {
                return this.enableShareBrowserSessionAndroidForAuthFieldSpecified;
            }
            set {
                this.enableShareBrowserSessionAndroidForAuthFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool enableShareBrowserSessionIOSForAuth {
            get {
                return this.enableShareBrowserSessionIOSForAuthField;
            }
            set {
                this.enableShareBrowserSessionIOSForAuthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableShareBrowserSessionIOSForAuthSpecified {
            get {
                return this.enableShareBrowserSessionIOSForAuthFieldSpecified;
            }
            set {
                this.enableShareBrowserSessionIOSForAuthFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool logRedirections {
            get {
                return this.logRedirectionsField;
            }
            set {
                this.logRedirectionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool logRedirectionsSpecified {
            get {
                return this.logRedirectionsFieldSpecified;
            }
            set {
                this.logRedirectionsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string myDomainName {
            get {
                return this.myDomainNameField;
            }
            set {
                this.myDomainNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public OrgDomainProdSuffix myDomainSuffix {
            get {
                return this.myDomainSuffixField;
            }
            set {
                this.myDomainSuffixField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool myDomainSuffixSpecified {
            get {
                return this.myDomainSuffixFieldSpecified;
            }
            set {
                this.myDomainSuffixFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public bool redirectForceComSiteUrls {
            get {
                return this.redirectForceComSiteUrlsField;
            }
            set {
                this.redirectForceComSiteUrlsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool redirectForceComSiteUrlsSpecified {
            get {
                return this.redirectForceComSiteUrlsFieldSpecified;
            }
            set {
                this.redirectForceComSiteUrlsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public bool redirectPriorMyDomain {
            get {
                return this.redirectPriorMyDomainField;
            }
            set {
                this.redirectPriorMyDomainField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool redirectPriorMyDomainSpecified {
            get {
                return this.redirectPriorMyDomainFieldSpecified;
            }
            set {
                this.redirectPriorMyDomainFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public bool use3rdPartyCookieBlockingCompatibleHostnames {
            get {
                return this.use3rdPartyCookieBlockingCompatibleHostnamesField;
            }
            set {
                this.use3rdPartyCookieBlockingCompatibleHostnamesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool use3rdPartyCookieBlockingCompatibleHostnamesSpecified {
            get {
                return this.use3rdPartyCookieBlockingCompatibleHostnamesFieldSpecified;
            }
            set {
                this.use3rdPartyCookieBlockingCompatibleHostnamesFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public bool useEdge {
            get {
                return this.useEdgeField;
            }
            set {
                this.useEdgeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool useEdgeSpecified {
            get {
                return this.useEdgeFieldSpecified;
            }
            set {
                this.useEdgeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public bool useEnhancedDomainsInSandbox {
            get {
                return this.useEnhancedDomainsInSandboxField;
            }
            set {
                this.useEnhancedDomainsInSandboxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool useEnhancedDomainsInSandboxSpecified {
            get {
                return this.useEnhancedDomainsInSandboxFieldSpecified;
            }
            set {
                this.useEnhancedDomainsInSandboxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public bool useStabilizedMyDomainHostnames {
            get {
                return this.useStabilizedMyDomainHostnamesField;
            }
            set {
                this.useStabilizedMyDomainHostnamesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool useStabilizedMyDomainHostnamesSpecified {
            get {
                return this.useStabilizedMyDomainHostnamesFieldSpecified;
            }
            set {
                this.useStabilizedMyDomainHostnamesFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public bool useStabilizedSandboxMyDomainHostnames {
            get {
                return this.useStabilizedSandboxMyDomainHostnamesField;
            }
            set {
                this.useStabilizedSandboxMyDomainHostnamesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool useStabilizedSandboxMyDomainHostnamesSpecified {
            get {
                return this.useStabilizedSandboxMyDomainHostnamesFieldSpecified;
            }
            set {
                this.useStabilizedSandboxMyDomainHostnamesFieldSpecified = value;
            }
        }
    }
}
