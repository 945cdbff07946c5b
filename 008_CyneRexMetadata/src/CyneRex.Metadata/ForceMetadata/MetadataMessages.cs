namespace CyneRex.Metadata.ForceMetadata {
    // Request and response messages of the MetadataPortType operations (Metadata WSDL 57.0).
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="cancelDeploy", WrapperNamespace="http://soap.sforce.com/2006/04/metadata", IsWrapped=true)]
    public class cancelDeployRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
        public SessionHeader SessionHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
        public CallOptions CallOptions;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://soap.sforce.com/2006/04/metadata", Order=0)]
        public string String;
        
        public cancelDeployRequest() {
        }
        
        public cancelDeployRequest(SessionHeader SessionHeader, CallOptions CallOptions, string String) {
            this.SessionHeader = SessionHeader;
            this.CallOptions = CallOptions;
            this.String = String;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="cancelDeployResponse", WrapperNamespace="http://soap.sforce.com/2006/04/metadata", IsWrapped=true)]
    public class cancelDeployResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://soap.sforce.com/2006/04/metadata", Order=0)]
        public CancelDeployResult result;
        
        public cancelDeployResponse() {
        }
        
        public cancelDeployResponse(CancelDeployResult result) {
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="checkDeployStatus", WrapperNamespace="http://soap.sforce.com/2006/04/metadata", IsWrapped=true)]
    public class checkDeployStatusRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
        public SessionHeader SessionHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
        public CallOptions CallOptions;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://soap.sforce.com/2006/04/metadata", Order=0)]
        public string asyncProcessId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://soap.sforce.com/2006/04/metadata", Order=1)]
        public bool includeDetails;
        
        public checkDeployStatusRequest() {
        }
        
        public checkDeployStatusRequest(SessionHeader SessionHeader, CallOptions CallOptions, string asyncProcessId, bool includeDetails) {
            this.SessionHeader = SessionHeader;
            this.CallOptions = CallOptions;
            this.asyncProcessId = asyncProcessId;
            this.includeDetails = includeDetails;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="checkDeployStatusResponse", WrapperNamespace="http://soap.sforce.com/2006/04/metadata", IsWrapped=true)]
    public class checkDeployStatusResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
        public DebuggingInfo DebuggingInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://soap.sforce.com/2006/04/metadata", Order=0)]
        public DeployResult result;
        
        public checkDeployStatusResponse() {
        }
        
        public checkDeployStatusResponse(DebuggingInfo DebuggingInfo, DeployResult result) {
            this.DebuggingInfo = DebuggingInfo;
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="checkRetrieveStatus", WrapperNamespace="http://soap.sforce.com/2006/04/metadata", IsWrapped=true)]
    public class checkRetrieveStatusRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
        public SessionHeader SessionHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
        public CallOptions CallOptions;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://soap.sforce.com/2006/04/metadata", Order=0)]
        public string asyncProcessId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://soap.sforce.com/2006/04/metadata", Order=1)]
        public bool includeZip;
        
        public checkRetrieveStatusRequest() {
        }
        
        public checkRetrieveStatusRequest(SessionHeader SessionHeader, CallOptions CallOptions, string asyncProcessId, bool includeZip) {
            this.SessionHeader = SessionHeader;
            this.CallOptions = CallOptions;
            this.asyncProcessId = asyncProcessId;
            this.includeZip = includeZip;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="checkRetrieveStatusResponse", WrapperNamespace="http://soap.sforce.com/2006/04/metadata", IsWrapped=true)]
    public class checkRetrieveStatusResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://soap.sforce.com/2006/04/metadata", Order=0)]
        public RetrieveResult result;
        
        public checkRetrieveStatusResponse() {
        }
        
        public checkRetrieveStatusResponse(RetrieveResult result) {
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="createMetadata", WrapperNamespace="http://soap.sforce.com/2006/04/metadata", IsWrapped=true)]
    public class createMetadataRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
        public SessionHeader SessionHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
        public CallOptions CallOptions;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
        public AllOrNoneHeader AllOrNoneHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://soap.sforce.com/2006/04/metadata", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("metadata")]
        public Metadata[] metadata;
        
        public createMetadataRequest() {
        }
        
        public createMetadataRequest(SessionHeader SessionHeader, CallOptions CallOptions, AllOrNoneHeader AllOrNoneHeader, Metadata[] metadata) {
            this.SessionHeader = SessionHeader;
            this.CallOptions = CallOptions;
            this.AllOrNoneHeader = AllOrNoneHeader;
            this.metadata = metadata;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="createMetadataResponse", WrapperNamespace="http://soap.sforce.com/2006/04/metadata", IsWrapped=true)]
    public class createMetadataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://soap.sforce.com/2006/04/metadata", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("result")]
        public SaveResult[] result;
        
        public createMetadataResponse() {
        }
        
        public createMetadataResponse(SaveResult[] result) {
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteMetadata", WrapperNamespace="http://soap.sforce.com/2006/04/metadata", IsWrapped=true)]
    public class deleteMetadataRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
        public SessionHeader SessionHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
        public CallOptions CallOptions;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
        public AllOrNoneHeader AllOrNoneHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://soap.sforce.com/2006/04/metadata", Order=0)]
        public string type;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://soap.sforce.com/2006/04/metadata", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("fullNames")]
        public string[] fullNames;
        
        public deleteMetadataRequest() {
        }
        
        public deleteMetadataRequest(SessionHeader SessionHeader, CallOptions CallOptions, AllOrNoneHeader AllOrNoneHeader, string type, string[] fullNames) {
            this.SessionHeader = SessionHeader;
            this.CallOptions = CallOptions;
            this.AllOrNoneHeader = AllOrNoneHeader;
            this.type = type;
            this.fullNames = fullNames;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteMetadataResponse", WrapperNamespace="http://soap.sforce.com/2006/04/metadata", IsWrapped=true)]
    public class deleteMetadataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://soap.sforce.com/2006/04/metadata", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("result")]
        public DeleteResult[] result;
        
        public deleteMetadataResponse() {
        }
        
        public deleteMetadataResponse(DeleteResult[] result) {
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deploy", WrapperNamespace="http://soap.sforce.com/2006/04/metadata", IsWrapped=true)]
    public class deployRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
        public SessionHeader SessionHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
        public DebuggingHeader DebuggingHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
        public CallOptions CallOptions;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://soap.sforce.com/2006/04/metadata", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ZipFile;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://soap.sforce.com/2006/04/metadata", Order=1)]
        public DeployOptions DeployOptions;
        
        public deployRequest() {
        }
        
        public deployRequest(SessionHeader SessionHeader, DebuggingHeader DebuggingHeader, CallOptions CallOptions, byte[] ZipFile, DeployOptions DeployOptions) {
            this.SessionHeader = SessionHeader;
            this.DebuggingHeader = DebuggingHeader;
            this.CallOptions = CallOptions;
            this.ZipFile = ZipFile;
            this.DeployOptions = DeployOptions;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deployResponse", WrapperNamespace="http://soap.sforce.com/2006/04/metadata", IsWrapped=true)]
    public class deployResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://soap.sforce.com/2006/04/metadata", Order=0)]
        public AsyncResult result;
        
        public deployResponse() {
        }
        
        public deployResponse(AsyncResult result) {
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deployRecentValidation", WrapperNamespace="http://soap.sforce.com/2006/04/metadata", IsWrapped=true)]
    public class deployRecentValidationRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
        public SessionHeader SessionHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
        public DebuggingHeader DebuggingHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
        public CallOptions CallOptions;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://soap.sforce.com/2006/04/metadata", Order=0)]
        public string validationId;
        
        public deployRecentValidationRequest() {
        }
        
        public deployRecentValidationRequest(SessionHeader SessionHeader, DebuggingHeader DebuggingHeader, CallOptions CallOptions, string validationId) {
            this.SessionHeader = SessionHeader;
            this.DebuggingHeader = DebuggingHeader;
            this.CallOptions = CallOptions;
            this.validationId = validationId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="describeMetadata", WrapperNamespace="http://soap.sforce.com/2006/04/metadata", IsWrapped=true)]
    public class describeMetadataRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
        public SessionHeader SessionHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
        public CallOptions CallOptions;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://soap.sforce.com/2006/04/metadata", Order=0)]
        public double asOfVersion;
        
        public describeMetadataRequest() {
        }
        
        public describeMetadataRequest(SessionHeader SessionHeader, CallOptions CallOptions, double asOfVersion) {
            this.SessionHeader = SessionHeader;
            this.CallOptions = CallOptions;
            this.asOfVersion = asOfVersion;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="describeMetadataResponse", WrapperNamespace="http://soap.sforce.com/2006/04/metadata", IsWrapped=true)]
    public class describeMetadataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://soap.sforce.com/2006/04/metadata", Order=0)]
        public DescribeMetadataResult result;
        
        public describeMetadataResponse() {
        }
        
        public describeMetadataResponse(DescribeMetadataResult result) {
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="describeValueType", WrapperNamespace="http://soap.sforce.com/2006/04/metadata", IsWrapped=true)]
    public class describeValueTypeRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
        public SessionHeader SessionHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://soap.sforce.com/2006/04/metadata", Order=0)]
        public string type;
        
        public describeValueTypeRequest() {
        }
        
        public describeValueTypeRequest(SessionHeader SessionHeader, string type) {
            this.SessionHeader = SessionHeader;
            this.type = type;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="describeValueTypeResponse", WrapperNamespace="http://soap.sforce.com/2006/04/metadata", IsWrapped=true)]
    public class describeValueTypeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://soap.sforce.com/2006/04/metadata", Order=0)]
        public DescribeValueTypeResult result;
        
        public describeValueTypeResponse() {
        }
        
        public describeValueTypeResponse(DescribeValueTypeResult result) {
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="listMetadata", WrapperNamespace="http://soap.sforce.com/2006/04/metadata", IsWrapped=true)]
    public class listMetadataRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
        public SessionHeader SessionHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
        public CallOptions CallOptions;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://soap.sforce.com/2006/04/metadata", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("queries")]
        public ListMetadataQuery[] queries;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://soap.sforce.com/2006/04/metadata", Order=1)]
        public double asOfVersion;
        
        public listMetadataRequest() {
        }
        
        public listMetadataRequest(SessionHeader SessionHeader, CallOptions CallOptions, ListMetadataQuery[] queries, double asOfVersion) {
            this.SessionHeader = SessionHeader;
            this.CallOptions = CallOptions;
            this.queries = queries;
            this.asOfVersion = asOfVersion;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="listMetadataResponse", WrapperNamespace="http://soap.sforce.com/2006/04/metadata", IsWrapped=true)]
    public class listMetadataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://soap.sforce.com/2006/04/metadata", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("result")]
        public FileProperties[] result;
        
        public listMetadataResponse() {
        }
        
        public listMetadataResponse(FileProperties[] result) {
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="readMetadata", WrapperNamespace="http://soap.sforce.com/2006/04/metadata", IsWrapped=true)]
    public class readMetadataRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
        public SessionHeader SessionHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
        public CallOptions CallOptions;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://soap.sforce.com/2006/04/metadata", Order=0)]
        public string type;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://soap.sforce.com/2006/04/metadata", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("fullNames")]
        public string[] fullNames;
        
        public readMetadataRequest() {
        }
        
        public readMetadataRequest(SessionHeader SessionHeader, CallOptions CallOptions, string type, string[] fullNames) {
            this.SessionHeader = SessionHeader;
            this.CallOptions = CallOptions;
            this.type = type;
            this.fullNames = fullNames;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="readMetadataResponse", WrapperNamespace="http://soap.sforce.com/2006/04/metadata", IsWrapped=true)]
    public class readMetadataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://soap.sforce.com/2006/04/metadata", Order=0)]
        public ReadResult result;
        
        public readMetadataResponse() {
        }
        
        public readMetadataResponse(ReadResult result) {
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="renameMetadata", WrapperNamespace="http://soap.sforce.com/2006/04/metadata", IsWrapped=true)]
    public class renameMetadataRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
        public SessionHeader SessionHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
        public CallOptions CallOptions;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://soap.sforce.com/2006/04/metadata", Order=0)]
        public string type;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://soap.sforce.com/2006/04/metadata", Order=1)]
        public string oldFullName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://soap.sforce.com/2006/04/metadata", Order=2)]
        public string newFullName;
        
        public renameMetadataRequest() {
        }
        
        public renameMetadataRequest(SessionHeader SessionHeader, CallOptions CallOptions, string type, string oldFullName, string newFullName) {
            this.SessionHeader = SessionHeader;
            this.CallOptions = CallOptions;
            this.type = type;
            this.oldFullName = oldFullName;
            this.newFullName = newFullName;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="renameMetadataResponse", WrapperNamespace="http://soap.sforce.com/2006/04/metadata", IsWrapped=true)]
    public class renameMetadataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://soap.sforce.com/2006/04/metadata", Order=0)]
        public SaveResult result;
        
        public renameMetadataResponse() {
        }
        
        public renameMetadataResponse(SaveResult result) {
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieve", WrapperNamespace="http://soap.sforce.com/2006/04/metadata", IsWrapped=true)]
    public class retrieveRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
        public SessionHeader SessionHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
        public CallOptions CallOptions;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://soap.sforce.com/2006/04/metadata", Order=0)]
        public RetrieveRequest retrieveRequest;
        
        public retrieveRequest1() {
        }
        
        public retrieveRequest1(SessionHeader SessionHeader, CallOptions CallOptions, RetrieveRequest retrieveRequest) {
            this.SessionHeader = SessionHeader;
            this.CallOptions = CallOptions;
            this.retrieveRequest = retrieveRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveResponse", WrapperNamespace="http://soap.sforce.com/2006/04/metadata", IsWrapped=true)]
    public class retrieveResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://soap.sforce.com/2006/04/metadata", Order=0)]
        public AsyncResult result;
        
        public retrieveResponse() {
        }
        
        public retrieveResponse(AsyncResult result) {
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateMetadata", WrapperNamespace="http://soap.sforce.com/2006/04/metadata", IsWrapped=true)]
    public class updateMetadataRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
        public SessionHeader SessionHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
        public CallOptions CallOptions;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
        public AllOrNoneHeader AllOrNoneHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://soap.sforce.com/2006/04/metadata", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("metadata")]
        public Metadata[] metadata;
        
        public updateMetadataRequest() {
        }
        
        public updateMetadataRequest(SessionHeader SessionHeader, CallOptions CallOptions, AllOrNoneHeader AllOrNoneHeader, Metadata[] metadata) {
            this.SessionHeader = SessionHeader;
            this.CallOptions = CallOptions;
            this.AllOrNoneHeader = AllOrNoneHeader;
            this.metadata = metadata;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateMetadataResponse", WrapperNamespace="http://soap.sforce.com/2006/04/metadata", IsWrapped=true)]
    public class updateMetadataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://soap.sforce.com/2006/04/metadata", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("result")]
        public SaveResult[] result;
        
        public updateMetadataResponse() {
        }
        
        public updateMetadataResponse(SaveResult[] result) {
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="upsertMetadata", WrapperNamespace="http://soap.sforce.com/2006/04/metadata", IsWrapped=true)]
    public class upsertMetadataRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
        public SessionHeader SessionHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
        public CallOptions CallOptions;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
        public AllOrNoneHeader AllOrNoneHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://soap.sforce.com/2006/04/metadata", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("metadata")]
        public Metadata[] metadata;
        
        public upsertMetadataRequest() {
        }
        
        public upsertMetadataRequest(SessionHeader SessionHeader, CallOptions CallOptions, AllOrNoneHeader AllOrNoneHeader, Metadata[] metadata) {
            this.SessionHeader = SessionHeader;
            this.CallOptions = CallOptions;
            this.AllOrNoneHeader = AllOrNoneHeader;
            this.metadata = metadata;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="upsertMetadataResponse", WrapperNamespace="http://soap.sforce.com/2006/04/metadata", IsWrapped=true)]
    public class upsertMetadataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://soap.sforce.com/2006/04/metadata", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("result")]
        public UpsertResult[] result;
        
        public upsertMetadataResponse() {
        }
        
        public upsertMetadataResponse(UpsertResult[] result) {
            this.result = result;
        }
    }
}
