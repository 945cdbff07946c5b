namespace CyneRex.Metadata.ForcePartner {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    public class SoapClient : System.ServiceModel.ClientBase<Soap>, Soap {
        
        public SoapClient() : 
                base(SoapClient.GetDefaultBinding(), SoapClient.GetDefaultEndpointAddress()) {
            this.Endpoint.Name = EndpointConfiguration.Soap.ToString();
        }
        
        public SoapClient(EndpointConfiguration endpointConfiguration) : 
                base(SoapClient.GetBindingForEndpoint(endpointConfiguration), SoapClient.GetEndpointAddress(endpointConfiguration)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public SoapClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(SoapClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public SoapClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(SoapClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public SoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<loginResponse> Soap.loginAsync(loginRequest request) {
            return base.Channel.loginAsync(request);
        }
        
        public System.Threading.Tasks.Task<loginResponse> loginAsync(LoginScopeHeader LoginScopeHeader, CallOptions CallOptions, string username, string password) {
            loginRequest inValue = new loginRequest();
            inValue.LoginScopeHeader = LoginScopeHeader;
            inValue.CallOptions = CallOptions;
            inValue.username = username;
            inValue.password = password;
            return ((Soap)(this)).loginAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<describeSObjectResponse> Soap.describeSObjectAsync(describeSObjectRequest request) {
            return base.Channel.describeSObjectAsync(request);
        }
        
        public System.Threading.Tasks.Task<describeSObjectResponse> describeSObjectAsync(SessionHeader SessionHeader, CallOptions CallOptions, PackageVersion[] PackageVersionHeader, LocaleOptions LocaleOptions, string sObjectType) {
            describeSObjectRequest inValue = new describeSObjectRequest();
            inValue.SessionHeader = SessionHeader;
            inValue.CallOptions = CallOptions;
            inValue.PackageVersionHeader = PackageVersionHeader;
            inValue.LocaleOptions = LocaleOptions;
            inValue.sObjectType = sObjectType;
            return ((Soap)(this)).describeSObjectAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<describeSObjectsResponse> Soap.describeSObjectsAsync(describeSObjectsRequest request) {
            return base.Channel.describeSObjectsAsync(request);
        }
        
        public System.Threading.Tasks.Task<describeSObjectsResponse> describeSObjectsAsync(SessionHeader SessionHeader, CallOptions CallOptions, PackageVersion[] PackageVersionHeader, LocaleOptions LocaleOptions, string[] sObjectType) {
            describeSObjectsRequest inValue = new describeSObjectsRequest();
            inValue.SessionHeader = SessionHeader;
            inValue.CallOptions = CallOptions;
            inValue.PackageVersionHeader = PackageVersionHeader;
            inValue.LocaleOptions = LocaleOptions;
            inValue.sObjectType = sObjectType;
            return ((Soap)(this)).describeSObjectsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<describeGlobalResponse> Soap.describeGlobalAsync(describeGlobalRequest request) {
            return base.Channel.describeGlobalAsync(request);
        }
        
        public System.Threading.Tasks.Task<describeGlobalResponse> describeGlobalAsync(SessionHeader SessionHeader, CallOptions CallOptions, PackageVersion[] PackageVersionHeader) {
            describeGlobalRequest inValue = new describeGlobalRequest();
            inValue.SessionHeader = SessionHeader;
            inValue.CallOptions = CallOptions;
            inValue.PackageVersionHeader = PackageVersionHeader;
            return ((Soap)(this)).describeGlobalAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<describeDataCategoryGroupsResponse> Soap.describeDataCategoryGroupsAsync(describeDataCategoryGroupsRequest request) {
            return base.Channel.describeDataCategoryGroupsAsync(request);
        }
        
        public System.Threading.Tasks.Task<describeDataCategoryGroupsResponse> describeDataCategoryGroupsAsync(SessionHeader SessionHeader, CallOptions CallOptions, PackageVersion[] PackageVersionHeader, LocaleOptions LocaleOptions, string[] sObjectType) {
            describeDataCategoryGroupsRequest inValue = new describeDataCategoryGroupsRequest();
            inValue.SessionHeader = SessionHeader;
            inValue.CallOptions = CallOptions;
            inValue.PackageVersionHeader = PackageVersionHeader;
            inValue.LocaleOptions = LocaleOptions;
            inValue.sObjectType = sObjectType;
            return ((Soap)(this)).describeDataCategoryGroupsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<describeDataCategoryGroupStructuresResponse> Soap.describeDataCategoryGroupStructuresAsync(describeDataCategoryGroupStructuresRequest request) {
            return base.Channel.describeDataCategoryGroupStructuresAsync(request);
        }
        
        public System.Threading.Tasks.Task<describeDataCategoryGroupStructuresResponse> describeDataCategoryGroupStructuresAsync(SessionHeader SessionHeader, CallOptions CallOptions, PackageVersion[] PackageVersionHeader, LocaleOptions LocaleOptions, DataCategoryGroupSobjectTypePair[] pairs, bool topCategoriesOnly) {
            describeDataCategoryGroupStructuresRequest inValue = new describeDataCategoryGroupStructuresRequest();
            inValue.SessionHeader = SessionHeader;
            inValue.CallOptions = CallOptions;
            inValue.PackageVersionHeader = PackageVersionHeader;
            inValue.LocaleOptions = LocaleOptions;
            inValue.pairs = pairs;
            inValue.topCategoriesOnly = topCategoriesOnly;
            return ((Soap)(this)).describeDataCategoryGroupStructuresAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<describeDataCategoryMappingsResponse> Soap.describeDataCategoryMappingsAsync(describeDataCategoryMappingsRequest request) {
            return base.Channel.describeDataCategoryMappingsAsync(request);
        }
        
        public System.Threading.Tasks.Task<describeDataCategoryMappingsResponse> describeDataCategoryMappingsAsync(SessionHeader SessionHeader, CallOptions CallOptions, PackageVersion[] PackageVersionHeader, LocaleOptions LocaleOptions) {
            describeDataCategoryMappingsRequest inValue = new describeDataCategoryMappingsRequest();
            inValue.SessionHeader = SessionHeader;
            inValue.CallOptions = CallOptions;
            inValue.PackageVersionHeader = PackageVersionHeader;
            inValue.LocaleOptions = LocaleOptions;
            return ((Soap)(this)).describeDataCategoryMappingsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<describeKnowledgeSettingsResponse> Soap.describeKnowledgeSettingsAsync(describeKnowledgeSettingsRequest request) {
            return base.Channel.describeKnowledgeSettingsAsync(request);
        }
        
        public System.Threading.Tasks.Task<describeKnowledgeSettingsResponse> describeKnowledgeSettingsAsync(SessionHeader SessionHeader, CallOptions CallOptions, PackageVersion[] PackageVersionHeader, LocaleOptions LocaleOptions) {
            describeKnowledgeSettingsRequest inValue = new describeKnowledgeSettingsRequest();
            inValue.SessionHeader = SessionHeader;
            inValue.CallOptions = CallOptions;
            inValue.PackageVersionHeader = PackageVersionHeader;
            inValue.LocaleOptions = LocaleOptions;
            return ((Soap)(this)).describeKnowledgeSettingsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<describeAppMenuResponse> Soap.describeAppMenuAsync(describeAppMenuRequest request) {
            return base.Channel.describeAppMenuAsync(request);
        }
        
        public System.Threading.Tasks.Task<describeAppMenuResponse> describeAppMenuAsync(SessionHeader SessionHeader, CallOptions CallOptions, PackageVersion[] PackageVersionHeader, AppMenuType appMenuType, string networkId) {
            describeAppMenuRequest inValue = new describeAppMenuRequest();
            inValue.SessionHeader = SessionHeader;
            inValue.CallOptions = CallOptions;
            inValue.PackageVersionHeader = PackageVersionHeader;
            inValue.appMenuType = appMenuType;
            inValue.networkId = networkId;
            return ((Soap)(this)).describeAppMenuAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<describeGlobalThemeResponse> Soap.describeGlobalThemeAsync(describeGlobalThemeRequest request) {
            return base.Channel.describeGlobalThemeAsync(request);
        }
        
        public System.Threading.Tasks.Task<describeGlobalThemeResponse> describeGlobalThemeAsync(SessionHeader SessionHeader, CallOptions CallOptions, PackageVersion[] PackageVersionHeader) {
            describeGlobalThemeRequest inValue = new describeGlobalThemeRequest();
            inValue.SessionHeader = SessionHeader;
            inValue.CallOptions = CallOptions;
            inValue.PackageVersionHeader = PackageVersionHeader;
            return ((Soap)(this)).describeGlobalThemeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<describeThemeResponse> Soap.describeThemeAsync(describeThemeRequest request) {
            return base.Channel.describeThemeAsync(request);
        }
        
        public System.Threading.Tasks.Task<describeThemeResponse> describeThemeAsync(SessionHeader SessionHeader, CallOptions CallOptions, PackageVersion[] PackageVersionHeader, string[] sobjectType) {
            describeThemeRequest inValue = new describeThemeRequest();
            inValue.SessionHeader = SessionHeader;
            inValue.CallOptions = CallOptions;
            inValue.PackageVersionHeader = PackageVersionHeader;
            inValue.sobjectType = sobjectType;
            return ((Soap)(this)).describeThemeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<describeLayoutResponse> Soap.describeLayoutAsync(describeLayoutRequest request) {
            return base.Channel.describeLayoutAsync(request);
        }
        
        public System.Threading.Tasks.Task<describeLayoutResponse> describeLayoutAsync(SessionHeader SessionHeader, CallOptions CallOptions, PackageVersion[] PackageVersionHeader, string sObjectType, string layoutName, string[] recordTypeIds) {
            describeLayoutRequest inValue = new describeLayoutRequest();
            inValue.SessionHeader = SessionHeader;
            inValue.CallOptions = CallOptions;
            inValue.PackageVersionHeader = PackageVersionHeader;
            inValue.sObjectType = sObjectType;
            inValue.layoutName = layoutName;
            inValue.recordTypeIds = recordTypeIds;
            return ((Soap)(this)).describeLayoutAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<describeSoftphoneLayoutResponse> Soap.describeSoftphoneLayoutAsync(describeSoftphoneLayoutRequest request) {
            return base.Channel.describeSoftphoneLayoutAsync(request);
        }
        
        public System.Threading.Tasks.Task<describeSoftphoneLayoutResponse> describeSoftphoneLayoutAsync(SessionHeader SessionHeader, CallOptions CallOptions, PackageVersion[] PackageVersionHeader) {
            describeSoftphoneLayoutRequest inValue = new describeSoftphoneLayoutRequest();
            inValue.SessionHeader = SessionHeader;
            inValue.CallOptions = CallOptions;
            inValue.PackageVersionHeader = PackageVersionHeader;
            return ((Soap)(this)).describeSoftphoneLayoutAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<describeSearchLayoutsResponse> Soap.describeSearchLayoutsAsync(describeSearchLayoutsRequest request) {
            return base.Channel.describeSearchLayoutsAsync(request);
        }
        
        public System.Threading.Tasks.Task<describeSearchLayoutsResponse> describeSearchLayoutsAsync(SessionHeader SessionHeader, CallOptions CallOptions, PackageVersion[] PackageVersionHeader, string[] sObjectType) {
            describeSearchLayoutsRequest inValue = new describeSearchLayoutsRequest();
            inValue.SessionHeader = SessionHeader;
            inValue.CallOptions = CallOptions;
            inValue.PackageVersionHeader = PackageVersionHeader;
            inValue.sObjectType = sObjectType;
            return ((Soap)(this)).describeSearchLayoutsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<describeSearchableEntitiesResponse> Soap.describeSearchableEntitiesAsync(describeSearchableEntitiesRequest request) {
            return base.Channel.describeSearchableEntitiesAsync(request);
        }
        
        public System.Threading.Tasks.Task<describeSearchableEntitiesResponse> describeSearchableEntitiesAsync(SessionHeader SessionHeader, CallOptions CallOptions, PackageVersion[] PackageVersionHeader, bool includeOnlyEntitiesWithTabs) {
            describeSearchableEntitiesRequest inValue = new describeSearchableEntitiesRequest();
            inValue.SessionHeader = SessionHeader;
            inValue.CallOptions = CallOptions;
            inValue.PackageVersionHeader = PackageVersionHeader;
            inValue.includeOnlyEntitiesWithTabs = includeOnlyEntitiesWithTabs;
            return ((Soap)(this)).describeSearchableEntitiesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<describeSearchScopeOrderResponse> Soap.describeSearchScopeOrderAsync(describeSearchScopeOrderRequest request) {
            return base.Channel.describeSearchScopeOrderAsync(request);
        }
        
        public System.Threading.Tasks.Task<describeSearchScopeOrderResponse> describeSearchScopeOrderAsync(SessionHeader SessionHeader, CallOptions CallOptions, PackageVersion[] PackageVersionHeader, bool includeRealTimeEntities) {
            describeSearchScopeOrderRequest inValue = new describeSearchScopeOrderRequest();
            inValue.SessionHeader = SessionHeader;
            inValue.CallOptions = CallOptions;
            inValue.PackageVersionHeader = PackageVersionHeader;
            inValue.includeRealTimeEntities = includeRealTimeEntities;
            return ((Soap)(this)).describeSearchScopeOrderAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<describeCompactLayoutsResponse> Soap.describeCompactLayoutsAsync(describeCompactLayoutsRequest request) {
            return base.Channel.describeCompactLayoutsAsync(request);
        }
        
        public System.Threading.Tasks.Task<describeCompactLayoutsResponse> describeCompactLayoutsAsync(SessionHeader SessionHeader, CallOptions CallOptions, PackageVersion[] PackageVersionHeader, string sObjectType, string[] recordTypeIds) {
            describeCompactLayoutsRequest inValue = new describeCompactLayoutsRequest();
            inValue.SessionHeader = SessionHeader;
            inValue.CallOptions = CallOptions;
            inValue.PackageVersionHeader = PackageVersionHeader;
            inValue.sObjectType = sObjectType;
            inValue.recordTypeIds = recordTypeIds;
            return ((Soap)(this)).describeCompactLayoutsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<describePathAssistantsResponse> Soap.describePathAssistantsAsync(describePathAssistantsRequest request) {
            return base.Channel.describePathAssistantsAsync(request);
        }
        
        public System.Threading.Tasks.Task<describePathAssistantsResponse> describePathAssistantsAsync(SessionHeader SessionHeader, CallOptions CallOptions, PackageVersion[] PackageVersionHeader, string sObjectType, string picklistValue, string[] recordTypeIds) {
            describePathAssistantsRequest inValue = new describePathAssistantsRequest();
            inValue.SessionHeader = SessionHeader;
            inValue.CallOptions = CallOptions;
            inValue.PackageVersionHeader = PackageVersionHeader;
            inValue.sObjectType = sObjectType;
            inValue.picklistValue = picklistValue;
            inValue.recordTypeIds = recordTypeIds;
            return ((Soap)(this)).describePathAssistantsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<describeApprovalLayoutResponse> Soap.describeApprovalLayoutAsync(describeApprovalLayoutRequest request) {
            return base.Channel.describeApprovalLayoutAsync(request);
        }
        
        public System.Threading.Tasks.Task<describeApprovalLayoutResponse> describeApprovalLayoutAsync(SessionHeader SessionHeader, CallOptions CallOptions, PackageVersion[] PackageVersionHeader, string sObjectType, string[] approvalProcessNames) {
            describeApprovalLayoutRequest inValue = new describeApprovalLayoutRequest();
            inValue.SessionHeader = SessionHeader;
            inValue.CallOptions = CallOptions;
            inValue.PackageVersionHeader = PackageVersionHeader;
            inValue.sObjectType = sObjectType;
            inValue.approvalProcessNames = approvalProcessNames;
            return ((Soap)(this)).describeApprovalLayoutAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<describeSoqlListViewsResponse> Soap.describeSoqlListViewsAsync(describeSoqlListViewsRequest request) {
            return base.Channel.describeSoqlListViewsAsync(request);
        }
        
        public System.Threading.Tasks.Task<describeSoqlListViewsResponse> describeSoqlListViewsAsync(SessionHeader SessionHeader, CallOptions CallOptions, PackageVersion[] PackageVersionHeader, DescribeSoqlListViewParams[] request) {
            describeSoqlListViewsRequest inValue = new describeSoqlListViewsRequest();
            inValue.SessionHeader = SessionHeader;
            inValue.CallOptions = CallOptions;
            inValue.PackageVersionHeader = PackageVersionHeader;
            inValue.request = request;
            return ((Soap)(this)).describeSoqlListViewsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<executeListViewResponse> Soap.executeListViewAsync(executeListViewRequest1 request) {
            return base.Channel.executeListViewAsync(request);
        }
        
        public System.Threading.Tasks.Task<executeListViewResponse> executeListViewAsync(SessionHeader SessionHeader, CallOptions CallOptions, MruHeader MruHeader, ExecuteListViewRequest request) {
            executeListViewRequest1 inValue = new executeListViewRequest1();
            inValue.SessionHeader = SessionHeader;
            inValue.CallOptions = CallOptions;
            inValue.MruHeader = MruHeader;
            inValue.request = request;
            return ((Soap)(this)).executeListViewAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<describeSObjectListViewsResponse> Soap.describeSObjectListViewsAsync(describeSObjectListViewsRequest request) {
            return base.Channel.describeSObjectListViewsAsync(request);
        }
        
        public System.Threading.Tasks.Task<describeSObjectListViewsResponse> describeSObjectListViewsAsync(SessionHeader SessionHeader, CallOptions CallOptions, PackageVersion[] PackageVersionHeader, string sObjectType, bool recentsOnly, listViewIsSoqlCompatible isSoqlCompatible, int limit, int offset) {
            describeSObjectListViewsRequest inValue = new describeSObjectListViewsRequest();
            inValue.SessionHeader = SessionHeader;
            inValue.CallOptions = CallOptions;
            inValue.PackageVersionHeader = PackageVersionHeader;
            inValue.sObjectType = sObjectType;
            inValue.recentsOnly = recentsOnly;
            inValue.isSoqlCompatible = isSoqlCompatible;
            inValue.limit = limit;
            inValue.offset = offset;
            return ((Soap)(this)).describeSObjectListViewsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<describeTabsResponse> Soap.describeTabsAsync(describeTabsRequest request) {
            return base.Channel.describeTabsAsync(request);
        }
        
        public System.Threading.Tasks.Task<describeTabsResponse> describeTabsAsync(SessionHeader SessionHeader, CallOptions CallOptions, PackageVersion[] PackageVersionHeader) {
            describeTabsRequest inValue = new describeTabsRequest();
            inValue.SessionHeader = SessionHeader;
            inValue.CallOptions = CallOptions;
            inValue.PackageVersionHeader = PackageVersionHeader;
            return ((Soap)(this)).describeTabsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<describeAllTabsResponse> Soap.describeAllTabsAsync(describeAllTabsRequest request) {
            return base.Channel.describeAllTabsAsync(request);
        }
        
        public System.Threading.Tasks.Task<describeAllTabsResponse> describeAllTabsAsync(SessionHeader SessionHeader, CallOptions CallOptions, PackageVersion[] PackageVersionHeader) {
            describeAllTabsRequest inValue = new describeAllTabsRequest();
            inValue.SessionHeader = SessionHeader;
            inValue.CallOptions = CallOptions;
            inValue.PackageVersionHeader = PackageVersionHeader;
            return ((Soap)(this)).describeAllTabsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<describePrimaryCompactLayoutsResponse> Soap.describePrimaryCompactLayoutsAsync(describePrimaryCompactLayoutsRequest request) {
            return base.Channel.describePrimaryCompactLayoutsAsync(request);
        }
        
        public System.Threading.Tasks.Task<describePrimaryCompactLayoutsResponse> describePrimaryCompactLayoutsAsync(SessionHeader SessionHeader, CallOptions CallOptions, PackageVersion[] PackageVersionHeader, string[] sObjectTypes) {
            describePrimaryCompactLayoutsRequest inValue = new describePrimaryCompactLayoutsRequest();
            inValue.SessionHeader = SessionHeader;
            inValue.CallOptions = CallOptions;
            inValue.PackageVersionHeader = PackageVersionHeader;
            inValue.sObjectTypes = sObjectTypes;
            return ((Soap)(this)).describePrimaryCompactLayoutsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<createResponse> Soap.createAsync(createRequest request) {
            return base.Channel.createAsync(request);
        }
        
        public System.Threading.Tasks.Task<createResponse> createAsync(SessionHeader SessionHeader, CallOptions CallOptions, AssignmentRuleHeader AssignmentRuleHeader, MruHeader MruHeader, AllowFieldTruncationHeader AllowFieldTruncationHeader, DisableFeedTrackingHeader DisableFeedTrackingHeader, StreamingEnabledHeader StreamingEnabledHeader, AllOrNoneHeader AllOrNoneHeader, DuplicateRuleHeader DuplicateRuleHeader, LocaleOptions LocaleOptions, DebuggingHeader DebuggingHeader, PackageVersion[] PackageVersionHeader, EmailHeader EmailHeader, sObject[] sObjects) {
            createRequest inValue = new createRequest();
            inValue.SessionHeader = SessionHeader;
            inValue.CallOptions = CallOptions;
            inValue.AssignmentRuleHeader = AssignmentRuleHeader;
            inValue.MruHeader = MruHeader;
            inValue.AllowFieldTruncationHeader = AllowFieldTruncationHeader;
            inValue.DisableFeedTrackingHeader = DisableFeedTrackingHeader;
            inValue.StreamingEnabledHeader = StreamingEnabledHeader;
            inValue.AllOrNoneHeader = AllOrNoneHeader;
            inValue.DuplicateRuleHeader = DuplicateRuleHeader;
            inValue.LocaleOptions = LocaleOptions;
            inValue.DebuggingHeader = DebuggingHeader;
            inValue.PackageVersionHeader = PackageVersionHeader;
            inValue.EmailHeader = EmailHeader;
            inValue.sObjects = sObjects;
            return ((Soap)(this)).createAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<updateResponse> Soap.updateAsync(updateRequest request) {
            return base.Channel.updateAsync(request);
        }
        
        public System.Threading.Tasks.Task<updateResponse> updateAsync(SessionHeader SessionHeader, CallOptions CallOptions, AssignmentRuleHeader AssignmentRuleHeader, MruHeader MruHeader, AllowFieldTruncationHeader AllowFieldTruncationHeader, DisableFeedTrackingHeader DisableFeedTrackingHeader, StreamingEnabledHeader StreamingEnabledHeader, AllOrNoneHeader AllOrNoneHeader, DuplicateRuleHeader DuplicateRuleHeader, LocaleOptions LocaleOptions, DebuggingHeader DebuggingHeader, PackageVersion[] PackageVersionHeader, EmailHeader EmailHeader, OwnerChangeOption[] OwnerChangeOptions, sObject[] sObjects) {
            updateRequest inValue = new updateRequest();
            inValue.SessionHeader = SessionHeader;
            inValue.CallOptions = CallOptions;
            inValue.AssignmentRuleHeader = AssignmentRuleHeader;
            inValue.MruHeader = MruHeader;
            inValue.AllowFieldTruncationHeader = AllowFieldTruncationHeader;
            inValue.DisableFeedTrackingHeader = DisableFeedTrackingHeader;
            inValue.StreamingEnabledHeader = StreamingEnabledHeader;
            inValue.AllOrNoneHeader = AllOrNoneHeader;
            inValue.DuplicateRuleHeader = DuplicateRuleHeader;
            inValue.LocaleOptions = LocaleOptions;
            inValue.DebuggingHeader = DebuggingHeader;
            inValue.PackageVersionHeader = PackageVersionHeader;
            inValue.EmailHeader = EmailHeader;
            inValue.OwnerChangeOptions = OwnerChangeOptions;
            inValue.sObjects = sObjects;
            return ((Soap)(this)).updateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<upsertResponse> Soap.upsertAsync(upsertRequest request) {
            return base.Channel.upsertAsync(request);
        }
        
        public System.Threading.Tasks.Task<upsertResponse> upsertAsync(SessionHeader SessionHeader, CallOptions CallOptions, AssignmentRuleHeader AssignmentRuleHeader, MruHeader MruHeader, AllowFieldTruncationHeader AllowFieldTruncationHeader, DisableFeedTrackingHeader DisableFeedTrackingHeader, StreamingEnabledHeader StreamingEnabledHeader, AllOrNoneHeader AllOrNoneHeader, DuplicateRuleHeader DuplicateRuleHeader, LocaleOptions LocaleOptions, DebuggingHeader DebuggingHeader, PackageVersion[] PackageVersionHeader, EmailHeader EmailHeader, OwnerChangeOption[] OwnerChangeOptions, string externalIDFieldName, sObject[] sObjects) {
            upsertRequest inValue = new upsertRequest();
            inValue.SessionHeader = SessionHeader;
            inValue.CallOptions = CallOptions;
            inValue.AssignmentRuleHeader = AssignmentRuleHeader;
            inValue.MruHeader = MruHeader;
            inValue.AllowFieldTruncationHeader = AllowFieldTruncationHeader;
            inValue.DisableFeedTrackingHeader = DisableFeedTrackingHeader;
            inValue.StreamingEnabledHeader = StreamingEnabledHeader;
            inValue.AllOrNoneHeader = AllOrNoneHeader;
            inValue.DuplicateRuleHeader = DuplicateRuleHeader;
            inValue.LocaleOptions = LocaleOptions;
            inValue.DebuggingHeader = DebuggingHeader;
            inValue.PackageVersionHeader = PackageVersionHeader;
            inValue.EmailHeader = EmailHeader;
            inValue.OwnerChangeOptions = OwnerChangeOptions;
            inValue.externalIDFieldName = externalIDFieldName;
            inValue.sObjects = sObjects;
            return ((Soap)(this)).upsertAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<mergeResponse> Soap.mergeAsync(mergeRequest1 request) {
            return base.Channel.mergeAsync(request);
        }
        
        public System.Threading.Tasks.Task<mergeResponse> mergeAsync(SessionHeader SessionHeader, CallOptions CallOptions, AssignmentRuleHeader AssignmentRuleHeader, MruHeader MruHeader, AllowFieldTruncationHeader AllowFieldTruncationHeader, DisableFeedTrackingHeader DisableFeedTrackingHeader, StreamingEnabledHeader StreamingEnabledHeader, DuplicateRuleHeader DuplicateRuleHeader, LocaleOptions LocaleOptions, DebuggingHeader DebuggingHeader, PackageVersion[] PackageVersionHeader, EmailHeader EmailHeader, MergeRequest[] request) {
            mergeRequest1 inValue = new mergeRequest1();
            inValue.SessionHeader = SessionHeader;
            inValue.CallOptions = CallOptions;
            inValue.AssignmentRuleHeader = AssignmentRuleHeader;
            inValue.MruHeader = MruHeader;
            inValue.AllowFieldTruncationHeader = AllowFieldTruncationHeader;
            inValue.DisableFeedTrackingHeader = DisableFeedTrackingHeader;
            inValue.StreamingEnabledHeader = StreamingEnabledHeader;
            inValue.DuplicateRuleHeader = DuplicateRuleHeader;
            inValue.LocaleOptions = LocaleOptions;
            inValue.DebuggingHeader = DebuggingHeader;
            inValue.PackageVersionHeader = PackageVersionHeader;
            inValue.EmailHeader = EmailHeader;
            inValue.request = request;
            return ((Soap)(this)).mergeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<deleteResponse> Soap.deleteAsync(deleteRequest request) {
            return base.Channel.deleteAsync(request);
        }
        
        public System.Threading.Tasks.Task<deleteResponse> deleteAsync(SessionHeader SessionHeader, CallOptions CallOptions, PackageVersion[] PackageVersionHeader, UserTerritoryDeleteHeader UserTerritoryDeleteHeader, EmailHeader EmailHeader, AllowFieldTruncationHeader AllowFieldTruncationHeader, DisableFeedTrackingHeader DisableFeedTrackingHeader, StreamingEnabledHeader StreamingEnabledHeader, AllOrNoneHeader AllOrNoneHeader, DuplicateRuleHeader DuplicateRuleHeader, LocaleOptions LocaleOptions, DebuggingHeader DebuggingHeader, string[] ids) {
            deleteRequest inValue = new deleteRequest();
            inValue.SessionHeader = SessionHeader;
            inValue.CallOptions = CallOptions;
            inValue.PackageVersionHeader = PackageVersionHeader;
            inValue.UserTerritoryDeleteHeader = UserTerritoryDeleteHeader;
            inValue.EmailHeader = EmailHeader;
            inValue.AllowFieldTruncationHeader = AllowFieldTruncationHeader;
            inValue.DisableFeedTrackingHeader = DisableFeedTrackingHeader;
            inValue.StreamingEnabledHeader = StreamingEnabledHeader;
            inValue.AllOrNoneHeader = AllOrNoneHeader;
            inValue.DuplicateRuleHeader = DuplicateRuleHeader;
            inValue.LocaleOptions = LocaleOptions;
            inValue.DebuggingHeader = DebuggingHeader;
            inValue.ids = ids;
            return ((Soap)(this)).deleteAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<undeleteResponse> Soap.undeleteAsync(undeleteRequest request) {
            return base.Channel.undeleteAsync(request);
        }
        
        public System.Threading.Tasks.Task<undeleteResponse> undeleteAsync(SessionHeader SessionHeader, CallOptions CallOptions, AllowFieldTruncationHeader AllowFieldTruncationHeader, DisableFeedTrackingHeader DisableFeedTrackingHeader, StreamingEnabledHeader StreamingEnabledHeader, AllOrNoneHeader AllOrNoneHeader, DuplicateRuleHeader DuplicateRuleHeader, LocaleOptions LocaleOptions, DebuggingHeader DebuggingHeader, PackageVersion[] PackageVersionHeader, string[] ids) {
            undeleteRequest inValue = new undeleteRequest();
            inValue.SessionHeader = SessionHeader;
            inValue.CallOptions = CallOptions;
            inValue.AllowFieldTruncationHeader = AllowFieldTruncationHeader;
            inValue.DisableFeedTrackingHeader = DisableFeedTrackingHeader;
            inValue.StreamingEnabledHeader = StreamingEnabledHeader;
            inValue.AllOrNoneHeader = AllOrNoneHeader;
            inValue.DuplicateRuleHeader = DuplicateRuleHeader;
            inValue.LocaleOptions = LocaleOptions;
            inValue.DebuggingHeader = DebuggingHeader;
            inValue.PackageVersionHeader = PackageVersionHeader;
            inValue.ids = ids;
            return ((Soap)(this)).undeleteAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<emptyRecycleBinResponse> Soap.emptyRecycleBinAsync(emptyRecycleBinRequest request) {
            return base.Channel.emptyRecycleBinAsync(request);
        }
        
        public System.Threading.Tasks.Task<emptyRecycleBinResponse> emptyRecycleBinAsync(SessionHeader SessionHeader, CallOptions CallOptions, string[] ids) {
            emptyRecycleBinRequest inValue = new emptyRecycleBinRequest();
            inValue.SessionHeader = SessionHeader;
            inValue.CallOptions = CallOptions;
            inValue.ids = ids;
            return ((Soap)(this)).emptyRecycleBinAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<retrieveResponse> Soap.retrieveAsync(retrieveRequest request) {
            return base.Channel.retrieveAsync(request);
        }
        
        public System.Threading.Tasks.Task<retrieveResponse> retrieveAsync(SessionHeader SessionHeader, CallOptions CallOptions, QueryOptions QueryOptions, MruHeader MruHeader, PackageVersion[] PackageVersionHeader, string fieldList, string sObjectType, string[] ids) {
            retrieveRequest inValue = new retrieveRequest();
            inValue.SessionHeader = SessionHeader;
            inValue.CallOptions = CallOptions;
            inValue.QueryOptions = QueryOptions;
            inValue.MruHeader = MruHeader;
            inValue.PackageVersionHeader = PackageVersionHeader;
            inValue.fieldList = fieldList;
            inValue.sObjectType = sObjectType;
            inValue.ids = ids;
            return ((Soap)(this)).retrieveAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<processResponse> Soap.processAsync(processRequest1 request) {
            return base.Channel.processAsync(request);
        }
        
        public System.Threading.Tasks.Task<processResponse> processAsync(SessionHeader SessionHeader, CallOptions CallOptions, AllowFieldTruncationHeader AllowFieldTruncationHeader, DisableFeedTrackingHeader DisableFeedTrackingHeader, StreamingEnabledHeader StreamingEnabledHeader, DuplicateRuleHeader DuplicateRuleHeader, LocaleOptions LocaleOptions, DebuggingHeader DebuggingHeader, PackageVersion[] PackageVersionHeader, ProcessRequest[] actions) {
            processRequest1 inValue = new processRequest1();
            inValue.SessionHeader = SessionHeader;
            inValue.CallOptions = CallOptions;
            inValue.AllowFieldTruncationHeader = AllowFieldTruncationHeader;
            inValue.DisableFeedTrackingHeader = DisableFeedTrackingHeader;
            inValue.StreamingEnabledHeader = StreamingEnabledHeader;
            inValue.DuplicateRuleHeader = DuplicateRuleHeader;
            inValue.LocaleOptions = LocaleOptions;
            inValue.DebuggingHeader = DebuggingHeader;
            inValue.PackageVersionHeader = PackageVersionHeader;
            inValue.actions = actions;
            return ((Soap)(this)).processAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<convertLeadResponse> Soap.convertLeadAsync(convertLeadRequest request) {
            return base.Channel.convertLeadAsync(request);
        }
        
        public System.Threading.Tasks.Task<convertLeadResponse> convertLeadAsync(SessionHeader SessionHeader, CallOptions CallOptions, AllowFieldTruncationHeader AllowFieldTruncationHeader, DisableFeedTrackingHeader DisableFeedTrackingHeader, StreamingEnabledHeader StreamingEnabledHeader, DuplicateRuleHeader DuplicateRuleHeader, LocaleOptions LocaleOptions, DebuggingHeader DebuggingHeader, PackageVersion[] PackageVersionHeader, LeadConvert[] leadConverts) {
            convertLeadRequest inValue = new convertLeadRequest();
            inValue.SessionHeader = SessionHeader;
            inValue.CallOptions = CallOptions;
            inValue.AllowFieldTruncationHeader = AllowFieldTruncationHeader;
            inValue.DisableFeedTrackingHeader = DisableFeedTrackingHeader;
            inValue.StreamingEnabledHeader = StreamingEnabledHeader;
            inValue.DuplicateRuleHeader = DuplicateRuleHeader;
            inValue.LocaleOptions = LocaleOptions;
            inValue.DebuggingHeader = DebuggingHeader;
            inValue.PackageVersionHeader = PackageVersionHeader;
            inValue.leadConverts = leadConverts;
            return ((Soap)(this)).convertLeadAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<logoutResponse> Soap.logoutAsync(logoutRequest request) {
            return base.Channel.logoutAsync(request);
        }
        
        public System.Threading.Tasks.Task<logoutResponse> logoutAsync(SessionHeader SessionHeader, CallOptions CallOptions) {
            logoutRequest inValue = new logoutRequest();
            inValue.SessionHeader = SessionHeader;
            inValue.CallOptions = CallOptions;
            return ((Soap)(this)).logoutAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<invalidateSessionsResponse> Soap.invalidateSessionsAsync(invalidateSessionsRequest request) {
            return base.Channel.invalidateSessionsAsync(request);
        }
        
        public System.Threading.Tasks.Task<invalidateSessionsResponse> invalidateSessionsAsync(SessionHeader SessionHeader, CallOptions CallOptions, string[] sessionIds) {
            invalidateSessionsRequest inValue = new invalidateSessionsRequest();
            inValue.SessionHeader = SessionHeader;
            inValue.CallOptions = CallOptions;
            inValue.sessionIds = sessionIds;
            return ((Soap)(this)).invalidateSessionsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getDeletedResponse> Soap.getDeletedAsync(getDeletedRequest request) {
            return base.Channel.getDeletedAsync(request);
        }
        
        public System.Threading.Tasks.Task<getDeletedResponse> getDeletedAsync(SessionHeader SessionHeader, CallOptions CallOptions, string sObjectType, System.DateTime startDate, System.DateTime endDate) {
            getDeletedRequest inValue = new getDeletedRequest();
            inValue.SessionHeader = SessionHeader;
            inValue.CallOptions = CallOptions;
            inValue.sObjectType = sObjectType;
            inValue.startDate = startDate;
            inValue.endDate = endDate;
            return ((Soap)(this)).getDeletedAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getUpdatedResponse> Soap.getUpdatedAsync(getUpdatedRequest request) {
            return base.Channel.getUpdatedAsync(request);
        }
        
        public System.Threading.Tasks.Task<getUpdatedResponse> getUpdatedAsync(SessionHeader SessionHeader, CallOptions CallOptions, string sObjectType, System.DateTime startDate, System.DateTime endDate) {
            getUpdatedRequest inValue = new getUpdatedRequest();
            inValue.SessionHeader = SessionHeader;
            inValue.CallOptions = CallOptions;
            inValue.sObjectType = sObjectType;
            inValue.startDate = startDate;
            inValue.endDate = endDate;
            return ((Soap)(this)).getUpdatedAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<queryResponse> Soap.queryAsync(queryRequest request) {
            return base.Channel.queryAsync(request);
        }
        
        public System.Threading.Tasks.Task<queryResponse> queryAsync(SessionHeader SessionHeader, CallOptions CallOptions, QueryOptions QueryOptions, MruHeader MruHeader, PackageVersion[] PackageVersionHeader, string queryString) {
            queryRequest inValue = new queryRequest();
            inValue.SessionHeader = SessionHeader;
            inValue.CallOptions = CallOptions;
            inValue.QueryOptions = QueryOptions;
            inValue.MruHeader = MruHeader;
            inValue.PackageVersionHeader = PackageVersionHeader;
            inValue.queryString = queryString;
            return ((Soap)(this)).queryAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<queryAllResponse> Soap.queryAllAsync(queryAllRequest request) {
            return base.Channel.queryAllAsync(request);
        }
        
        public System.Threading.Tasks.Task<queryAllResponse> queryAllAsync(SessionHeader SessionHeader, CallOptions CallOptions, QueryOptions QueryOptions, string queryString) {
            queryAllRequest inValue = new queryAllRequest();
            inValue.SessionHeader = SessionHeader;
            inValue.CallOptions = CallOptions;
            inValue.QueryOptions = QueryOptions;
            inValue.queryString = queryString;
            return ((Soap)(this)).queryAllAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<queryMoreResponse> Soap.queryMoreAsync(queryMoreRequest request) {
            return base.Channel.queryMoreAsync(request);
        }
        
        public System.Threading.Tasks.Task<queryMoreResponse> queryMoreAsync(SessionHeader SessionHeader, CallOptions CallOptions, QueryOptions QueryOptions, string queryLocator) {
            queryMoreRequest inValue = new queryMoreRequest();
            inValue.SessionHeader = SessionHeader;
            inValue.CallOptions = CallOptions;
            inValue.QueryOptions = QueryOptions;
            inValue.queryLocator = queryLocator;
            return ((Soap)(this)).queryMoreAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<searchResponse> Soap.searchAsync(searchRequest request) {
            return base.Channel.searchAsync(request);
        }
        
        public System.Threading.Tasks.Task<searchResponse> searchAsync(SessionHeader SessionHeader, CallOptions CallOptions, PackageVersion[] PackageVersionHeader, string searchString) {
            searchRequest inValue = new searchRequest();
            inValue.SessionHeader = SessionHeader;
            inValue.CallOptions = CallOptions;
            inValue.PackageVersionHeader = PackageVersionHeader;
            inValue.searchString = searchString;
            return ((Soap)(this)).searchAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getServerTimestampResponse> Soap.getServerTimestampAsync(getServerTimestampRequest request) {
            return base.Channel.getServerTimestampAsync(request);
        }
        
        public System.Threading.Tasks.Task<getServerTimestampResponse> getServerTimestampAsync(SessionHeader SessionHeader, CallOptions CallOptions) {
            getServerTimestampRequest inValue = new getServerTimestampRequest();
            inValue.SessionHeader = SessionHeader;
            inValue.CallOptions = CallOptions;
            return ((Soap)(this)).getServerTimestampAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<setPasswordResponse> Soap.setPasswordAsync(setPasswordRequest request) {
            return base.Channel.setPasswordAsync(request);
        }
        
        public System.Threading.Tasks.Task<setPasswordResponse> setPasswordAsync(SessionHeader SessionHeader, CallOptions CallOptions, string userId, string password) {
            setPasswordRequest inValue = new setPasswordRequest();
            inValue.SessionHeader = SessionHeader;
            inValue.CallOptions = CallOptions;
            inValue.userId = userId;
            inValue.password = password;
            return ((Soap)(this)).setPasswordAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<changeOwnPasswordResponse> Soap.changeOwnPasswordAsync(changeOwnPasswordRequest request) {
            return base.Channel.changeOwnPasswordAsync(request);
        }
        
        public System.Threading.Tasks.Task<changeOwnPasswordResponse> changeOwnPasswordAsync(SessionHeader SessionHeader, CallOptions CallOptions, string oldPassword, string newPassword) {
            changeOwnPasswordRequest inValue = new changeOwnPasswordRequest();
            inValue.SessionHeader = SessionHeader;
            inValue.CallOptions = CallOptions;
            inValue.oldPassword = oldPassword;
            inValue.newPassword = newPassword;
            return ((Soap)(this)).changeOwnPasswordAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<resetPasswordResponse> Soap.resetPasswordAsync(resetPasswordRequest request) {
            return base.Channel.resetPasswordAsync(request);
        }
        
        public System.Threading.Tasks.Task<resetPasswordResponse> resetPasswordAsync(SessionHeader SessionHeader, CallOptions CallOptions, EmailHeader EmailHeader, string userId) {
            resetPasswordRequest inValue = new resetPasswordRequest();
            inValue.SessionHeader = SessionHeader;
            inValue.CallOptions = CallOptions;
            inValue.EmailHeader = EmailHeader;
            inValue.userId = userId;
            return ((Soap)(this)).resetPasswordAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getUserInfoResponse> Soap.getUserInfoAsync(getUserInfoRequest request) {
            return base.Channel.getUserInfoAsync(request);
        }
        
        public System.Threading.Tasks.Task<getUserInfoResponse> getUserInfoAsync(SessionHeader SessionHeader, CallOptions CallOptions) {
            getUserInfoRequest inValue = new getUserInfoRequest();
            inValue.SessionHeader = SessionHeader;
            inValue.CallOptions = CallOptions;
            return ((Soap)(this)).getUserInfoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<deleteByExampleResponse> Soap.deleteByExampleAsync(deleteByExampleRequest request) {
            return base.Channel.deleteByExampleAsync(request);
        }
        
        public System.Threading.Tasks.Task<deleteByExampleResponse> deleteByExampleAsync(SessionHeader SessionHeader, CallOptions CallOptions, PackageVersion[] PackageVersionHeader, UserTerritoryDeleteHeader UserTerritoryDeleteHeader, EmailHeader EmailHeader, AllowFieldTruncationHeader AllowFieldTruncationHeader, DisableFeedTrackingHeader DisableFeedTrackingHeader, StreamingEnabledHeader StreamingEnabledHeader, AllOrNoneHeader AllOrNoneHeader, DuplicateRuleHeader DuplicateRuleHeader, LocaleOptions LocaleOptions, DebuggingHeader DebuggingHeader, sObject[] sObjects) {
            deleteByExampleRequest inValue = new deleteByExampleRequest();
            inValue.SessionHeader = SessionHeader;
            inValue.CallOptions = CallOptions;
            inValue.PackageVersionHeader = PackageVersionHeader;
            inValue.UserTerritoryDeleteHeader = UserTerritoryDeleteHeader;
            inValue.EmailHeader = EmailHeader;
            inValue.AllowFieldTruncationHeader = AllowFieldTruncationHeader;
            inValue.DisableFeedTrackingHeader = DisableFeedTrackingHeader;
            inValue.StreamingEnabledHeader = StreamingEnabledHeader;
            inValue.AllOrNoneHeader = AllOrNoneHeader;
            inValue.DuplicateRuleHeader = DuplicateRuleHeader;
            inValue.LocaleOptions = LocaleOptions;
            inValue.DebuggingHeader = DebuggingHeader;
            inValue.sObjects = sObjects;
            return ((Soap)(this)).deleteByExampleAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<sendEmailMessageResponse> Soap.sendEmailMessageAsync(sendEmailMessageRequest request) {
            return base.Channel.sendEmailMessageAsync(request);
        }
        
        public System.Threading.Tasks.Task<sendEmailMessageResponse> sendEmailMessageAsync(SessionHeader SessionHeader, CallOptions CallOptions, string[] ids) {
            sendEmailMessageRequest inValue = new sendEmailMessageRequest();
            inValue.SessionHeader = SessionHeader;
            inValue.CallOptions = CallOptions;
            inValue.ids = ids;
            return ((Soap)(this)).sendEmailMessageAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<sendEmailResponse> Soap.sendEmailAsync(sendEmailRequest request) {
            return base.Channel.sendEmailAsync(request);
        }
        
        public System.Threading.Tasks.Task<sendEmailResponse> sendEmailAsync(SessionHeader SessionHeader, CallOptions CallOptions, Email[] messages) {
            sendEmailRequest inValue = new sendEmailRequest();
            inValue.SessionHeader = SessionHeader;
            inValue.CallOptions = CallOptions;
            inValue.messages = messages;
            return ((Soap)(this)).sendEmailAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<renderEmailTemplateResponse> Soap.renderEmailTemplateAsync(renderEmailTemplateRequest1 request) {
            return base.Channel.renderEmailTemplateAsync(request);
        }
        
        public System.Threading.Tasks.Task<renderEmailTemplateResponse> renderEmailTemplateAsync(SessionHeader SessionHeader, CallOptions CallOptions, RenderEmailTemplateRequest[] renderRequests) {
            renderEmailTemplateRequest1 inValue = new renderEmailTemplateRequest1();
            inValue.SessionHeader = SessionHeader;
            inValue.CallOptions = CallOptions;
            inValue.renderRequests = renderRequests;
            return ((Soap)(this)).renderEmailTemplateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<renderStoredEmailTemplateResponse> Soap.renderStoredEmailTemplateAsync(renderStoredEmailTemplateRequest1 request) {
            return base.Channel.renderStoredEmailTemplateAsync(request);
        }
        
        public System.Threading.Tasks.Task<renderStoredEmailTemplateResponse> renderStoredEmailTemplateAsync(SessionHeader SessionHeader, CallOptions CallOptions, RenderStoredEmailTemplateRequest request) {
            renderStoredEmailTemplateRequest1 inValue = new renderStoredEmailTemplateRequest1();
            inValue.SessionHeader = SessionHeader;
            inValue.CallOptions = CallOptions;
            inValue.request = request;
            return ((Soap)(this)).renderStoredEmailTemplateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<performQuickActionsResponse> Soap.performQuickActionsAsync(performQuickActionsRequest request) {
            return base.Channel.performQuickActionsAsync(request);
        }
        
        public System.Threading.Tasks.Task<performQuickActionsResponse> performQuickActionsAsync(SessionHeader SessionHeader, CallOptions CallOptions, AssignmentRuleHeader AssignmentRuleHeader, MruHeader MruHeader, AllowFieldTruncationHeader AllowFieldTruncationHeader, DisableFeedTrackingHeader DisableFeedTrackingHeader, StreamingEnabledHeader StreamingEnabledHeader, AllOrNoneHeader AllOrNoneHeader, DuplicateRuleHeader DuplicateRuleHeader, LocaleOptions LocaleOptions, DebuggingHeader DebuggingHeader, PackageVersion[] PackageVersionHeader, EmailHeader EmailHeader, OwnerChangeOption[] OwnerChangeOptions, PerformQuickActionRequest[] quickActions) {
            performQuickActionsRequest inValue = new performQuickActionsRequest();
            inValue.SessionHeader = SessionHeader;
            inValue.CallOptions = CallOptions;
            inValue.AssignmentRuleHeader = AssignmentRuleHeader;
            inValue.MruHeader = MruHeader;
            inValue.AllowFieldTruncationHeader = AllowFieldTruncationHeader;
            inValue.DisableFeedTrackingHeader = DisableFeedTrackingHeader;
            inValue.StreamingEnabledHeader = StreamingEnabledHeader;
            inValue.AllOrNoneHeader = AllOrNoneHeader;
            inValue.DuplicateRuleHeader = DuplicateRuleHeader;
            inValue.LocaleOptions = LocaleOptions;
            inValue.DebuggingHeader = DebuggingHeader;
            inValue.PackageVersionHeader = PackageVersionHeader;
            inValue.EmailHeader = EmailHeader;
            inValue.OwnerChangeOptions = OwnerChangeOptions;
            inValue.quickActions = quickActions;
            return ((Soap)(this)).performQuickActionsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<describeQuickActionsResponse> Soap.describeQuickActionsAsync(describeQuickActionsRequest request) {
            return base.Channel.describeQuickActionsAsync(request);
        }
        
        public System.Threading.Tasks.Task<describeQuickActionsResponse> describeQuickActionsAsync(SessionHeader SessionHeader, CallOptions CallOptions, PackageVersion[] PackageVersionHeader, LocaleOptions LocaleOptions, string[] quickActions) {
            describeQuickActionsRequest inValue = new describeQuickActionsRequest();
            inValue.SessionHeader = SessionHeader;
            inValue.CallOptions = CallOptions;
            inValue.PackageVersionHeader = PackageVersionHeader;
            inValue.LocaleOptions = LocaleOptions;
            inValue.quickActions = quickActions;
            return ((Soap)(this)).describeQuickActionsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<describeQuickActionsForRecordTypeResponse> Soap.describeQuickActionsForRecordTypeAsync(describeQuickActionsForRecordTypeRequest request) {
            return base.Channel.describeQuickActionsForRecordTypeAsync(request);
        }
        
        public System.Threading.Tasks.Task<describeQuickActionsForRecordTypeResponse> describeQuickActionsForRecordTypeAsync(SessionHeader SessionHeader, CallOptions CallOptions, PackageVersion[] PackageVersionHeader, LocaleOptions LocaleOptions, string[] quickActions, string recordTypeId) {
            describeQuickActionsForRecordTypeRequest inValue = new describeQuickActionsForRecordTypeRequest();
            inValue.SessionHeader = SessionHeader;
            inValue.CallOptions = CallOptions;
            inValue.PackageVersionHeader = PackageVersionHeader;
            inValue.LocaleOptions = LocaleOptions;
            inValue.quickActions = quickActions;
            inValue.recordTypeId = recordTypeId;
            return ((Soap)(this)).describeQuickActionsForRecordTypeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<describeAvailableQuickActionsResponse> Soap.describeAvailableQuickActionsAsync(describeAvailableQuickActionsRequest request) {
            return base.Channel.describeAvailableQuickActionsAsync(request);
        }
        
        public System.Threading.Tasks.Task<describeAvailableQuickActionsResponse> describeAvailableQuickActionsAsync(SessionHeader SessionHeader, CallOptions CallOptions, PackageVersion[] PackageVersionHeader, LocaleOptions LocaleOptions, string contextType) {
            describeAvailableQuickActionsRequest inValue = new describeAvailableQuickActionsRequest();
            inValue.SessionHeader = SessionHeader;
            inValue.CallOptions = CallOptions;
            inValue.PackageVersionHeader = PackageVersionHeader;
            inValue.LocaleOptions = LocaleOptions;
            inValue.contextType = contextType;
            return ((Soap)(this)).describeAvailableQuickActionsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<retrieveQuickActionTemplatesResponse> Soap.retrieveQuickActionTemplatesAsync(retrieveQuickActionTemplatesRequest request) {
            return base.Channel.retrieveQuickActionTemplatesAsync(request);
        }
        
        public System.Threading.Tasks.Task<retrieveQuickActionTemplatesResponse> retrieveQuickActionTemplatesAsync(SessionHeader SessionHeader, CallOptions CallOptions, PackageVersion[] PackageVersionHeader, LocaleOptions LocaleOptions, string[] quickActionNames, string contextId) {
            retrieveQuickActionTemplatesRequest inValue = new retrieveQuickActionTemplatesRequest();
            inValue.SessionHeader = SessionHeader;
            inValue.CallOptions = CallOptions;
            inValue.PackageVersionHeader = PackageVersionHeader;
            inValue.LocaleOptions = LocaleOptions;
            inValue.quickActionNames = quickActionNames;
            inValue.contextId = contextId;
            return ((Soap)(this)).retrieveQuickActionTemplatesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<retrieveMassQuickActionTemplatesResponse> Soap.retrieveMassQuickActionTemplatesAsync(retrieveMassQuickActionTemplatesRequest request) {
            return base.Channel.retrieveMassQuickActionTemplatesAsync(request);
        }
        
        public System.Threading.Tasks.Task<retrieveMassQuickActionTemplatesResponse> retrieveMassQuickActionTemplatesAsync(SessionHeader SessionHeader, CallOptions CallOptions, PackageVersion[] PackageVersionHeader, LocaleOptions LocaleOptions, string quickActionName, string[] contextIds) {
            retrieveMassQuickActionTemplatesRequest inValue = new retrieveMassQuickActionTemplatesRequest();
            inValue.SessionHeader = SessionHeader;
            inValue.CallOptions = CallOptions;
            inValue.PackageVersionHeader = PackageVersionHeader;
            inValue.LocaleOptions = LocaleOptions;
            inValue.quickActionName = quickActionName;
            inValue.contextIds = contextIds;
            return ((Soap)(this)).retrieveMassQuickActionTemplatesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<describeVisualForceResponse> Soap.describeVisualForceAsync(describeVisualForceRequest request) {
            return base.Channel.describeVisualForceAsync(request);
        }
        
        public System.Threading.Tasks.Task<describeVisualForceResponse> describeVisualForceAsync(SessionHeader SessionHeader, CallOptions CallOptions, PackageVersion[] PackageVersionHeader, bool includeAllDetails, string namespacePrefix) {
            describeVisualForceRequest inValue = new describeVisualForceRequest();
            inValue.SessionHeader = SessionHeader;
            inValue.CallOptions = CallOptions;
            inValue.PackageVersionHeader = PackageVersionHeader;
            inValue.includeAllDetails = includeAllDetails;
            inValue.namespacePrefix = namespacePrefix;
            return ((Soap)(this)).describeVisualForceAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<findDuplicatesResponse> Soap.findDuplicatesAsync(findDuplicatesRequest request) {
            return base.Channel.findDuplicatesAsync(request);
        }
        
        public System.Threading.Tasks.Task<findDuplicatesResponse> findDuplicatesAsync(SessionHeader SessionHeader, CallOptions CallOptions, PackageVersion[] PackageVersionHeader, DuplicateRuleHeader DuplicateRuleHeader, sObject[] sObjects) {
            findDuplicatesRequest inValue = new findDuplicatesRequest();
            inValue.SessionHeader = SessionHeader;
            inValue.CallOptions = CallOptions;
            inValue.PackageVersionHeader = PackageVersionHeader;
            inValue.DuplicateRuleHeader = DuplicateRuleHeader;
            inValue.sObjects = sObjects;
            return ((Soap)(this)).findDuplicatesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<findDuplicatesByIdsResponse> Soap.findDuplicatesByIdsAsync(findDuplicatesByIdsRequest request) {
            return base.Channel.findDuplicatesByIdsAsync(request);
        }
        
        public System.Threading.Tasks.Task<findDuplicatesByIdsResponse> findDuplicatesByIdsAsync(SessionHeader SessionHeader, CallOptions CallOptions, PackageVersion[] PackageVersionHeader, DuplicateRuleHeader DuplicateRuleHeader, string[] ids) {
            findDuplicatesByIdsRequest inValue = new findDuplicatesByIdsRequest();
            inValue.SessionHeader = SessionHeader;
            inValue.CallOptions = CallOptions;
            inValue.PackageVersionHeader = PackageVersionHeader;
            inValue.DuplicateRuleHeader = DuplicateRuleHeader;
            inValue.ids = ids;
            return ((Soap)(this)).findDuplicatesByIdsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<describeNounsResponse> Soap.describeNounsAsync(describeNounsRequest request) {
            return base.Channel.describeNounsAsync(request);
        }
        
        public System.Threading.Tasks.Task<describeNounsResponse> describeNounsAsync(SessionHeader SessionHeader, CallOptions CallOptions, PackageVersion[] PackageVersionHeader, LocaleOptions LocaleOptions, string[] nouns, bool onlyRenamed, bool includeFields) {
            describeNounsRequest inValue = new describeNounsRequest();
            inValue.SessionHeader = SessionHeader;
            inValue.CallOptions = CallOptions;
            inValue.PackageVersionHeader = PackageVersionHeader;
            inValue.LocaleOptions = LocaleOptions;
            inValue.nouns = nouns;
            inValue.onlyRenamed = onlyRenamed;
            inValue.includeFields = includeFields;
            return ((Soap)(this)).describeNounsAsync(inValue);
        }
        
        public virtual System.Threading.Tasks.Task OpenAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndOpen));
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.Soap)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = int.MaxValue;
                result.AllowCookies = true;
                result.Security.Mode = System.ServiceModel.BasicHttpSecurityMode.Transport;
                return result;
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.EndpointAddress GetEndpointAddress(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.Soap)) {
                return new System.ServiceModel.EndpointAddress("https://login.salesforce.com/services/Soap/u/57.0");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.Channels.Binding GetDefaultBinding() {
            return SoapClient.GetBindingForEndpoint(EndpointConfiguration.Soap);
        }
        
        private static System.ServiceModel.EndpointAddress GetDefaultEndpointAddress() {
            return SoapClient.GetEndpointAddress(EndpointConfiguration.Soap);
        }
        
        public enum EndpointConfiguration {
            
            Soap,
        }
    }
}
