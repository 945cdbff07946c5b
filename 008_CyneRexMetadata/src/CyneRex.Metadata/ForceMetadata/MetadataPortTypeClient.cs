namespace CyneRex.Metadata.ForceMetadata {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    public class MetadataPortTypeClient : System.ServiceModel.ClientBase<MetadataPortType>, MetadataPortType {
        
        public MetadataPortTypeClient() : 
                base(MetadataPortTypeClient.GetDefaultBinding(), MetadataPortTypeClient.GetDefaultEndpointAddress()) {
            this.Endpoint.Name = EndpointConfiguration.Metadata.ToString();
        }
        
        public MetadataPortTypeClient(EndpointConfiguration endpointConfiguration) : 
                base(MetadataPortTypeClient.GetBindingForEndpoint(endpointConfiguration), MetadataPortTypeClient.GetEndpointAddress(endpointConfiguration)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public MetadataPortTypeClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(MetadataPortTypeClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public MetadataPortTypeClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(MetadataPortTypeClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public MetadataPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<cancelDeployResponse> MetadataPortType.cancelDeployAsync(cancelDeployRequest request) {
            return base.Channel.cancelDeployAsync(request);
        }
        
        public System.Threading.Tasks.Task<cancelDeployResponse> cancelDeployAsync(SessionHeader SessionHeader, CallOptions CallOptions, string @String) {
            cancelDeployRequest inValue = new cancelDeployRequest();
            inValue.SessionHeader = SessionHeader;
            inValue.CallOptions = CallOptions;
            inValue.String = @String;
            return ((MetadataPortType)(this)).cancelDeployAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<checkDeployStatusResponse> MetadataPortType.checkDeployStatusAsync(checkDeployStatusRequest request) {
            return base.Channel.checkDeployStatusAsync(request);
        }
        
        public System.Threading.Tasks.Task<checkDeployStatusResponse> checkDeployStatusAsync(SessionHeader SessionHeader, CallOptions CallOptions, string asyncProcessId, bool includeDetails) {
            checkDeployStatusRequest inValue = new checkDeployStatusRequest();
            inValue.SessionHeader = SessionHeader;
            inValue.CallOptions = CallOptions;
            inValue.asyncProcessId = asyncProcessId;
            inValue.includeDetails = includeDetails;
            return ((MetadataPortType)(this)).checkDeployStatusAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<checkRetrieveStatusResponse> MetadataPortType.checkRetrieveStatusAsync(checkRetrieveStatusRequest request) {
            return base.Channel.checkRetrieveStatusAsync(request);
        }
        
        public System.Threading.Tasks.Task<checkRetrieveStatusResponse> checkRetrieveStatusAsync(SessionHeader SessionHeader, CallOptions CallOptions, string asyncProcessId, bool includeZip) {
            checkRetrieveStatusRequest inValue = new checkRetrieveStatusRequest();
            inValue.SessionHeader = SessionHeader;
            inValue.CallOptions = CallOptions;
            inValue.asyncProcessId = asyncProcessId;
            inValue.includeZip = includeZip;
            return ((MetadataPortType)(this)).checkRetrieveStatusAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<createMetadataResponse> MetadataPortType.createMetadataAsync(createMetadataRequest request) {
            return base.Channel.createMetadataAsync(request);
        }
        
        public System.Threading.Tasks.Task<createMetadataResponse> createMetadataAsync(SessionHeader SessionHeader, CallOptions CallOptions, AllOrNoneHeader AllOrNoneHeader, Metadata[] metadata) {
            createMetadataRequest inValue = new createMetadataRequest();
            inValue.SessionHeader = SessionHeader;
            inValue.CallOptions = CallOptions;
            inValue.AllOrNoneHeader = AllOrNoneHeader;
            inValue.metadata = metadata;
            return ((MetadataPortType)(this)).createMetadataAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<deleteMetadataResponse> MetadataPortType.deleteMetadataAsync(deleteMetadataRequest request) {
            return base.Channel.deleteMetadataAsync(request);
        }
        
        public System.Threading.Tasks.Task<deleteMetadataResponse> deleteMetadataAsync(SessionHeader SessionHeader, CallOptions CallOptions, AllOrNoneHeader AllOrNoneHeader, string type, string[] fullNames) {
            deleteMetadataRequest inValue = new deleteMetadataRequest();
            inValue.SessionHeader = SessionHeader;
            inValue.CallOptions = CallOptions;
            inValue.AllOrNoneHeader = AllOrNoneHeader;
            inValue.type = type;
            inValue.fullNames = fullNames;
            return ((MetadataPortType)(this)).deleteMetadataAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<deployResponse> MetadataPortType.deployAsync(deployRequest request) {
            return base.Channel.deployAsync(request);
        }
        
        public System.Threading.Tasks.Task<deployResponse> deployAsync(SessionHeader SessionHeader, DebuggingHeader DebuggingHeader, CallOptions CallOptions, byte[] ZipFile, DeployOptions DeployOptions) {
            deployRequest inValue = new deployRequest();
            inValue.SessionHeader = SessionHeader;
            inValue.DebuggingHeader = DebuggingHeader;
            inValue.CallOptions = CallOptions;
            inValue.ZipFile = ZipFile;
            inValue.DeployOptions = DeployOptions;
            return ((MetadataPortType)(this)).deployAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<deployRecentValidationResponse> MetadataPortType.deployRecentValidationAsync(deployRecentValidationRequest request) {
            return base.Channel.deployRecentValidationAsync(request);
        }
        
        public System.Threading.Tasks.Task<deployRecentValidationResponse> deployRecentValidationAsync(SessionHeader SessionHeader, DebuggingHeader DebuggingHeader, CallOptions CallOptions, string validationId) {
            deployRecentValidationRequest inValue = new deployRecentValidationRequest();
            inValue.SessionHeader = SessionHeader;
            inValue.DebuggingHeader = DebuggingHeader;
            inValue.CallOptions = CallOptions;
            inValue.validationId = validationId;
            return ((MetadataPortType)(this)).deployRecentValidationAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<describeMetadataResponse> MetadataPortType.describeMetadataAsync(describeMetadataRequest request) {
            return base.Channel.describeMetadataAsync(request);
        }
        
        public System.Threading.Tasks.Task<describeMetadataResponse> describeMetadataAsync(SessionHeader SessionHeader, CallOptions CallOptions, double asOfVersion) {
            describeMetadataRequest inValue = new describeMetadataRequest();
            inValue.SessionHeader = SessionHeader;
            inValue.CallOptions = CallOptions;
            inValue.asOfVersion = asOfVersion;
            return ((MetadataPortType)(this)).describeMetadataAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<describeValueTypeResponse> MetadataPortType.describeValueTypeAsync(describeValueTypeRequest request) {
            return base.Channel.describeValueTypeAsync(request);
        }
        
        public System.Threading.Tasks.Task<describeValueTypeResponse> describeValueTypeAsync(SessionHeader SessionHeader, string type) {
            describeValueTypeRequest inValue = new describeValueTypeRequest();
            inValue.SessionHeader = SessionHeader;
            inValue.type = type;
            return ((MetadataPortType)(this)).describeValueTypeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<listMetadataResponse> MetadataPortType.listMetadataAsync(listMetadataRequest request) {
            return base.Channel.listMetadataAsync(request);
        }
        
        public System.Threading.Tasks.Task<listMetadataResponse> listMetadataAsync(SessionHeader SessionHeader, CallOptions CallOptions, ListMetadataQuery[] queries, double asOfVersion) {
            listMetadataRequest inValue = new listMetadataRequest();
            inValue.SessionHeader = SessionHeader;
            inValue.CallOptions = CallOptions;
            inValue.queries = queries;
            inValue.asOfVersion = asOfVersion;
            return ((MetadataPortType)(this)).listMetadataAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<readMetadataResponse> MetadataPortType.readMetadataAsync(readMetadataRequest request) {
            return base.Channel.readMetadataAsync(request);
        }
        
        public System.Threading.Tasks.Task<readMetadataResponse> readMetadataAsync(SessionHeader SessionHeader, CallOptions CallOptions, string type, string[] fullNames) {
            readMetadataRequest inValue = new readMetadataRequest();
            inValue.SessionHeader = SessionHeader;
            inValue.CallOptions = CallOptions;
            inValue.type = type;
            inValue.fullNames = fullNames;
            return ((MetadataPortType)(this)).readMetadataAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<renameMetadataResponse> MetadataPortType.renameMetadataAsync(renameMetadataRequest request) {
            return base.Channel.renameMetadataAsync(request);
        }
        
        public System.Threading.Tasks.Task<renameMetadataResponse> renameMetadataAsync(SessionHeader SessionHeader, CallOptions CallOptions, string type, string oldFullName, string newFullName) {
            renameMetadataRequest inValue = new renameMetadataRequest();
            inValue.SessionHeader = SessionHeader;
            inValue.CallOptions = CallOptions;
            inValue.type = type;
            inValue.oldFullName = oldFullName;
            inValue.newFullName = newFullName;
            return ((MetadataPortType)(this)).renameMetadataAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<retrieveResponse> MetadataPortType.retrieveAsync(retrieveRequest1 request) {
            return base.Channel.retrieveAsync(request);
        }
        
        public System.Threading.Tasks.Task<retrieveResponse> retrieveAsync(SessionHeader SessionHeader, CallOptions CallOptions, RetrieveRequest retrieveRequest) {
            retrieveRequest1 inValue = new retrieveRequest1();
            inValue.SessionHeader = SessionHeader;
            inValue.CallOptions = CallOptions;
            inValue.retrieveRequest = retrieveRequest;
            return ((MetadataPortType)(this)).retrieveAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<updateMetadataResponse> MetadataPortType.updateMetadataAsync(updateMetadataRequest request) {
            return base.Channel.updateMetadataAsync(request);
        }
        
        public System.Threading.Tasks.Task<updateMetadataResponse> updateMetadataAsync(SessionHeader SessionHeader, CallOptions CallOptions, AllOrNoneHeader AllOrNoneHeader, Metadata[] metadata) {
            updateMetadataRequest inValue = new updateMetadataRequest();
            inValue.SessionHeader = SessionHeader;
            inValue.CallOptions = CallOptions;
            inValue.AllOrNoneHeader = AllOrNoneHeader;
            inValue.metadata = metadata;
            return ((MetadataPortType)(this)).updateMetadataAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<upsertMetadataResponse> MetadataPortType.upsertMetadataAsync(upsertMetadataRequest request) {
            return base.Channel.upsertMetadataAsync(request);
        }
        
        public System.Threading.Tasks.Task<upsertMetadataResponse> upsertMetadataAsync(SessionHeader SessionHeader, CallOptions CallOptions, AllOrNoneHeader AllOrNoneHeader, Metadata[] metadata) {
            upsertMetadataRequest inValue = new upsertMetadataRequest();
            inValue.SessionHeader = SessionHeader;
            inValue.CallOptions = CallOptions;
            inValue.AllOrNoneHeader = AllOrNoneHeader;
            inValue.metadata = metadata;
            return ((MetadataPortType)(this)).upsertMetadataAsync(inValue);
        }
        
        public virtual System.Threading.Tasks.Task OpenAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndOpen));
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.Metadata)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647;
                result.AllowCookies = true;
                result.Security.Mode = System.ServiceModel.BasicHttpSecurityMode.Transport;
                return result;
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.EndpointAddress GetEndpointAddress(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.Metadata)) {
                return new System.ServiceModel.EndpointAddress("https://login.salesforce.com/services/Soap/m/57.0");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.Channels.Binding GetDefaultBinding() {
            return MetadataPortTypeClient.GetBindingForEndpoint(EndpointConfiguration.Metadata);
        }
        
        private static System.ServiceModel.EndpointAddress GetDefaultEndpointAddress() {
            return MetadataPortTypeClient.GetEndpointAddress(EndpointConfiguration.Metadata);
        }
        
        public enum EndpointConfiguration {
            
            Metadata,
        }
    }
}
