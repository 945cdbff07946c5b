namespace CyneRex.Metadata.ForcePartner {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:partner.soap.sforce.com", ConfigurationName="CyneRex.Metadata.ForcePartner.Soap")]
    public interface Soap {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(LoginFault), Action="", Name="LoginFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFault), Action="", Name="UnexpectedErrorFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidIdFault), Action="", Name="InvalidIdFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<loginResponse> loginAsync(loginRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidSObjectFault), Action="", Name="InvalidSObjectFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFault), Action="", Name="UnexpectedErrorFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<describeSObjectResponse> describeSObjectAsync(describeSObjectRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidSObjectFault), Action="", Name="InvalidSObjectFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFault), Action="", Name="UnexpectedErrorFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<describeSObjectsResponse> describeSObjectsAsync(describeSObjectsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFault), Action="", Name="UnexpectedErrorFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<describeGlobalResponse> describeGlobalAsync(describeGlobalRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidSObjectFault), Action="", Name="InvalidSObjectFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFault), Action="", Name="UnexpectedErrorFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<describeDataCategoryGroupsResponse> describeDataCategoryGroupsAsync(describeDataCategoryGroupsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidSObjectFault), Action="", Name="InvalidSObjectFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFault), Action="", Name="UnexpectedErrorFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<describeDataCategoryGroupStructuresResponse> describeDataCategoryGroupStructuresAsync(describeDataCategoryGroupStructuresRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFault), Action="", Name="UnexpectedErrorFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<describeDataCategoryMappingsResponse> describeDataCategoryMappingsAsync(describeDataCategoryMappingsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFault), Action="", Name="UnexpectedErrorFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<describeKnowledgeSettingsResponse> describeKnowledgeSettingsAsync(describeKnowledgeSettingsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFault), Action="", Name="UnexpectedErrorFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<describeAppMenuResponse> describeAppMenuAsync(describeAppMenuRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFault), Action="", Name="UnexpectedErrorFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<describeGlobalThemeResponse> describeGlobalThemeAsync(describeGlobalThemeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidSObjectFault), Action="", Name="InvalidSObjectFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFault), Action="", Name="UnexpectedErrorFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<describeThemeResponse> describeThemeAsync(describeThemeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidSObjectFault), Action="", Name="InvalidSObjectFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFault), Action="", Name="UnexpectedErrorFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidIdFault), Action="", Name="InvalidIdFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<describeLayoutResponse> describeLayoutAsync(describeLayoutRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFault), Action="", Name="UnexpectedErrorFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<describeSoftphoneLayoutResponse> describeSoftphoneLayoutAsync(describeSoftphoneLayoutRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidSObjectFault), Action="", Name="InvalidSObjectFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFault), Action="", Name="UnexpectedErrorFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<describeSearchLayoutsResponse> describeSearchLayoutsAsync(describeSearchLayoutsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFault), Action="", Name="UnexpectedErrorFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<describeSearchableEntitiesResponse> describeSearchableEntitiesAsync(describeSearchableEntitiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFault), Action="", Name="UnexpectedErrorFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<describeSearchScopeOrderResponse> describeSearchScopeOrderAsync(describeSearchScopeOrderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidSObjectFault), Action="", Name="InvalidSObjectFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFault), Action="", Name="UnexpectedErrorFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidIdFault), Action="", Name="InvalidIdFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<describeCompactLayoutsResponse> describeCompactLayoutsAsync(describeCompactLayoutsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidSObjectFault), Action="", Name="InvalidSObjectFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFault), Action="", Name="UnexpectedErrorFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidIdFault), Action="", Name="InvalidIdFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<describePathAssistantsResponse> describePathAssistantsAsync(describePathAssistantsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidSObjectFault), Action="", Name="InvalidSObjectFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFault), Action="", Name="UnexpectedErrorFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidIdFault), Action="", Name="InvalidIdFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<describeApprovalLayoutResponse> describeApprovalLayoutAsync(describeApprovalLayoutRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidSObjectFault), Action="", Name="InvalidSObjectFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFault), Action="", Name="UnexpectedErrorFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<describeSoqlListViewsResponse> describeSoqlListViewsAsync(describeSoqlListViewsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidSObjectFault), Action="", Name="InvalidSObjectFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFault), Action="", Name="UnexpectedErrorFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<executeListViewResponse> executeListViewAsync(executeListViewRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidSObjectFault), Action="", Name="InvalidSObjectFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFault), Action="", Name="UnexpectedErrorFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<describeSObjectListViewsResponse> describeSObjectListViewsAsync(describeSObjectListViewsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFault), Action="", Name="UnexpectedErrorFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<describeTabsResponse> describeTabsAsync(describeTabsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFault), Action="", Name="UnexpectedErrorFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<describeAllTabsResponse> describeAllTabsAsync(describeAllTabsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFault), Action="", Name="UnexpectedErrorFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<describePrimaryCompactLayoutsResponse> describePrimaryCompactLayoutsAsync(describePrimaryCompactLayoutsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidSObjectFault), Action="", Name="InvalidSObjectFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFault), Action="", Name="UnexpectedErrorFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidFieldFault), Action="", Name="InvalidFieldFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidIdFault), Action="", Name="InvalidIdFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<createResponse> createAsync(createRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidSObjectFault), Action="", Name="InvalidSObjectFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFault), Action="", Name="UnexpectedErrorFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidFieldFault), Action="", Name="InvalidFieldFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidIdFault), Action="", Name="InvalidIdFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<updateResponse> updateAsync(updateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidSObjectFault), Action="", Name="InvalidSObjectFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFault), Action="", Name="UnexpectedErrorFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidFieldFault), Action="", Name="InvalidFieldFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidIdFault), Action="", Name="InvalidIdFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<upsertResponse> upsertAsync(upsertRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidSObjectFault), Action="", Name="InvalidSObjectFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFault), Action="", Name="UnexpectedErrorFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidFieldFault), Action="", Name="InvalidFieldFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidIdFault), Action="", Name="InvalidIdFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<mergeResponse> mergeAsync(mergeRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFault), Action="", Name="UnexpectedErrorFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<deleteResponse> deleteAsync(deleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFault), Action="", Name="UnexpectedErrorFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<undeleteResponse> undeleteAsync(undeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFault), Action="", Name="UnexpectedErrorFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<emptyRecycleBinResponse> emptyRecycleBinAsync(emptyRecycleBinRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidSObjectFault), Action="", Name="InvalidSObjectFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidFieldFault), Action="", Name="InvalidFieldFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(MalformedQueryFault), Action="", Name="MalformedQueryFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidIdFault), Action="", Name="InvalidIdFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFault), Action="", Name="UnexpectedErrorFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<retrieveResponse> retrieveAsync(retrieveRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidIdFault), Action="", Name="InvalidIdFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFault), Action="", Name="UnexpectedErrorFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<processResponse> processAsync(processRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFault), Action="", Name="UnexpectedErrorFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<convertLeadResponse> convertLeadAsync(convertLeadRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFault), Action="", Name="UnexpectedErrorFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<logoutResponse> logoutAsync(logoutRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFault), Action="", Name="UnexpectedErrorFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<invalidateSessionsResponse> invalidateSessionsAsync(invalidateSessionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidSObjectFault), Action="", Name="InvalidSObjectFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFault), Action="", Name="UnexpectedErrorFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<getDeletedResponse> getDeletedAsync(getDeletedRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidSObjectFault), Action="", Name="InvalidSObjectFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFault), Action="", Name="UnexpectedErrorFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<getUpdatedResponse> getUpdatedAsync(getUpdatedRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidSObjectFault), Action="", Name="InvalidSObjectFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(MalformedQueryFault), Action="", Name="MalformedQueryFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidFieldFault), Action="", Name="InvalidFieldFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidIdFault), Action="", Name="InvalidIdFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFault), Action="", Name="UnexpectedErrorFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidQueryLocatorFault), Action="", Name="InvalidQueryLocatorFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<queryResponse> queryAsync(queryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidSObjectFault), Action="", Name="InvalidSObjectFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(MalformedQueryFault), Action="", Name="MalformedQueryFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidFieldFault), Action="", Name="InvalidFieldFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidIdFault), Action="", Name="InvalidIdFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFault), Action="", Name="UnexpectedErrorFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidQueryLocatorFault), Action="", Name="InvalidQueryLocatorFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<queryAllResponse> queryAllAsync(queryAllRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidQueryLocatorFault), Action="", Name="InvalidQueryLocatorFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFault), Action="", Name="UnexpectedErrorFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidFieldFault), Action="", Name="InvalidFieldFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<queryMoreResponse> queryMoreAsync(queryMoreRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidSObjectFault), Action="", Name="InvalidSObjectFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidFieldFault), Action="", Name="InvalidFieldFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(MalformedSearchFault), Action="", Name="MalformedSearchFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFault), Action="", Name="UnexpectedErrorFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<searchResponse> searchAsync(searchRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFault), Action="", Name="UnexpectedErrorFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<getServerTimestampResponse> getServerTimestampAsync(getServerTimestampRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidIdFault), Action="", Name="InvalidIdFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFault), Action="", Name="UnexpectedErrorFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidNewPasswordFault), Action="", Name="InvalidNewPasswordFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<setPasswordResponse> setPasswordAsync(setPasswordRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidNewPasswordFault), Action="", Name="InvalidNewPasswordFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidOldPasswordFault), Action="", Name="InvalidOldPasswordFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFault), Action="", Name="UnexpectedErrorFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<changeOwnPasswordResponse> changeOwnPasswordAsync(changeOwnPasswordRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidIdFault), Action="", Name="InvalidIdFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFault), Action="", Name="UnexpectedErrorFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<resetPasswordResponse> resetPasswordAsync(resetPasswordRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFault), Action="", Name="UnexpectedErrorFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<getUserInfoResponse> getUserInfoAsync(getUserInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFault), Action="", Name="UnexpectedErrorFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<deleteByExampleResponse> deleteByExampleAsync(deleteByExampleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFault), Action="", Name="UnexpectedErrorFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<sendEmailMessageResponse> sendEmailMessageAsync(sendEmailMessageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFault), Action="", Name="UnexpectedErrorFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<sendEmailResponse> sendEmailAsync(sendEmailRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFault), Action="", Name="UnexpectedErrorFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<renderEmailTemplateResponse> renderEmailTemplateAsync(renderEmailTemplateRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFault), Action="", Name="UnexpectedErrorFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<renderStoredEmailTemplateResponse> renderStoredEmailTemplateAsync(renderStoredEmailTemplateRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidSObjectFault), Action="", Name="InvalidSObjectFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFault), Action="", Name="UnexpectedErrorFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidFieldFault), Action="", Name="InvalidFieldFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidIdFault), Action="", Name="InvalidIdFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<performQuickActionsResponse> performQuickActionsAsync(performQuickActionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFault), Action="", Name="UnexpectedErrorFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<describeQuickActionsResponse> describeQuickActionsAsync(describeQuickActionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFault), Action="", Name="UnexpectedErrorFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<describeQuickActionsForRecordTypeResponse> describeQuickActionsForRecordTypeAsync(describeQuickActionsForRecordTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFault), Action="", Name="UnexpectedErrorFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<describeAvailableQuickActionsResponse> describeAvailableQuickActionsAsync(describeAvailableQuickActionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFault), Action="", Name="UnexpectedErrorFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<retrieveQuickActionTemplatesResponse> retrieveQuickActionTemplatesAsync(retrieveQuickActionTemplatesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFault), Action="", Name="UnexpectedErrorFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<retrieveMassQuickActionTemplatesResponse> retrieveMassQuickActionTemplatesAsync(retrieveMassQuickActionTemplatesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFault), Action="", Name="UnexpectedErrorFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<describeVisualForceResponse> describeVisualForceAsync(describeVisualForceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidSObjectFault), Action="", Name="InvalidSObjectFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFault), Action="", Name="UnexpectedErrorFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidFieldFault), Action="", Name="InvalidFieldFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidIdFault), Action="", Name="InvalidIdFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<findDuplicatesResponse> findDuplicatesAsync(findDuplicatesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidSObjectFault), Action="", Name="InvalidSObjectFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFault), Action="", Name="UnexpectedErrorFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidFieldFault), Action="", Name="InvalidFieldFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidIdFault), Action="", Name="InvalidIdFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<findDuplicatesByIdsResponse> findDuplicatesByIdsAsync(findDuplicatesByIdsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidSObjectFault), Action="", Name="InvalidSObjectFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFault), Action="", Name="UnexpectedErrorFault", Namespace="urn:fault.partner.soap.sforce.com")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<describeNounsResponse> describeNounsAsync(describeNounsRequest request);
    }
}
