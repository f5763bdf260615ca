namespace AlneDex.Community.Tendering.Client {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateContractNoticePublicOperationByOperationUniqueIdentifierRequestMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public class UpdateContractNoticePublicOperationByOperationUniqueIdentifierRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public RequestMessageInfo Info;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=1)]
        public string OperationUniqueIdentifier;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=2)]
        public string PublicOperationCode;
        
        public UpdateContractNoticePublicOperationByOperationUniqueIdentifierRequestMessage() {
        }
        
        public UpdateContractNoticePublicOperationByOperationUniqueIdentifierRequestMessage(RequestMessageInfo Info, string OperationUniqueIdentifier, string PublicOperationCode) {
            this.Info = Info;
            this.OperationUniqueIdentifier = OperationUniqueIdentifier;
            this.PublicOperationCode = PublicOperationCode;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateContractNoticePublicOperationByOperationUniqueIdentifierResponseMessage" +
        "", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public class UpdateContractNoticePublicOperationByOperationUniqueIdentifierResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public bool Success;
        
        public UpdateContractNoticePublicOperationByOperationUniqueIdentifierResponseMessage() {
        }
        
        public UpdateContractNoticePublicOperationByOperationUniqueIdentifierResponseMessage(bool Success) {
            this.Success = Success;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddMessageReceiptRequestMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public class AddMessageReceiptRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public RequestMessageInfo Info;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=1)]
        public string PPIUniqueIdentifier;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=2)]
        public string ProcedureRequestUniqueIdentifier;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=3)]
        public FenlalioReceipt Receipt;
        
        public AddMessageReceiptRequestMessage() {
        }
        
        public AddMessageReceiptRequestMessage(RequestMessageInfo Info, string PPIUniqueIdentifier, string ProcedureRequestUniqueIdentifier, FenlalioReceipt Receipt) {
            this.Info = Info;
            this.PPIUniqueIdentifier = PPIUniqueIdentifier;
            this.ProcedureRequestUniqueIdentifier = ProcedureRequestUniqueIdentifier;
            this.Receipt = Receipt;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddMessageReceiptResponseMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public class AddMessageReceiptResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public bool Success;
        
        public AddMessageReceiptResponseMessage() {
        }
        
        public AddMessageReceiptResponseMessage(bool Success) {
            this.Success = Success;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="FinnishPublishContractRequestMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public class FinnishPublishContractRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public string ContractNoticeUniqueIdentifier;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=1)]
        public RequestMessageInfo Info;
        
        public FinnishPublishContractRequestMessage() {
        }
        
        public FinnishPublishContractRequestMessage(string ContractNoticeUniqueIdentifier, RequestMessageInfo Info) {
            this.ContractNoticeUniqueIdentifier = ContractNoticeUniqueIdentifier;
            this.Info = Info;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="FinnishPublishContractResponseMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public class FinnishPublishContractResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public bool Success;
        
        public FinnishPublishContractResponseMessage() {
        }
        
        public FinnishPublishContractResponseMessage(bool Success) {
            this.Success = Success;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ContractNoticeGetByInterestFiltersRequestMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public class ContractNoticeGetByInterestFiltersRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public RequestMessageInfo Info;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=1)]
        public ContractNoticeGetByInterestFiltersQueryParameters QueryParameters;
        
        public ContractNoticeGetByInterestFiltersRequestMessage() {
        }
        
        public ContractNoticeGetByInterestFiltersRequestMessage(RequestMessageInfo Info, ContractNoticeGetByInterestFiltersQueryParameters QueryParameters) {
            this.Info = Info;
            this.QueryParameters = QueryParameters;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ContractNoticeGetByInterestFiltersResponseMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public class ContractNoticeGetByInterestFiltersResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public CustomListDataContractOfContractNoticeGetByInterestFiltersQueryResultSety9LbUzzX QueryResult;
        
        public ContractNoticeGetByInterestFiltersResponseMessage() {
        }
        
        public ContractNoticeGetByInterestFiltersResponseMessage(CustomListDataContractOfContractNoticeGetByInterestFiltersQueryResultSety9LbUzzX QueryResult) {
            this.QueryResult = QueryResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CUDDateTermRequestMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public class CUDDateTermRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public CustomListDataContractOfDateTermCreatey9LbUzzX EntitiesToCreate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=1)]
        public CustomListDataContractOflong EntitiesToDelete;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=2)]
        public CustomListDataContractOfDateTermUpdatey9LbUzzX EntitiesToUpdate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=3)]
        public RequestMessageInfo Info;
        
        public CUDDateTermRequestMessage() {
        }
        
        public CUDDateTermRequestMessage(CustomListDataContractOfDateTermCreatey9LbUzzX EntitiesToCreate, CustomListDataContractOflong EntitiesToDelete, CustomListDataContractOfDateTermUpdatey9LbUzzX EntitiesToUpdate, RequestMessageInfo Info) {
            this.EntitiesToCreate = EntitiesToCreate;
            this.EntitiesToDelete = EntitiesToDelete;
            this.EntitiesToUpdate = EntitiesToUpdate;
            this.Info = Info;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CUDDateTermResponseMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public class CUDDateTermResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public CustomListDataContractOfDateTermy9LbUzzX CreatedEntities;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=1)]
        public CustomListDataContractOfDateTermy9LbUzzX UpdatedEntities;
        
        public CUDDateTermResponseMessage() {
        }
        
        public CUDDateTermResponseMessage(CustomListDataContractOfDateTermy9LbUzzX CreatedEntities, CustomListDataContractOfDateTermy9LbUzzX UpdatedEntities) {
            this.CreatedEntities = CreatedEntities;
            this.UpdatedEntities = UpdatedEntities;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAmendmentNoticeChangesByUniqueIdentifierRequestMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public class GetAmendmentNoticeChangesByUniqueIdentifierRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public RequestMessageInfo Info;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=1)]
        public string RequestAmendmentUniqueIdentifer;
        
        public GetAmendmentNoticeChangesByUniqueIdentifierRequestMessage() {
        }
        
        public GetAmendmentNoticeChangesByUniqueIdentifierRequestMessage(RequestMessageInfo Info, string RequestAmendmentUniqueIdentifer) {
            this.Info = Info;
            this.RequestAmendmentUniqueIdentifer = RequestAmendmentUniqueIdentifer;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAmendmentNoticeChangesByUniqueIdentifierResponseMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public class GetAmendmentNoticeChangesByUniqueIdentifierResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public GetAmendmentNoticeChangesByUniqueIdentifierQueryResultSet QueryResult;
        
        public GetAmendmentNoticeChangesByUniqueIdentifierResponseMessage() {
        }
        
        public GetAmendmentNoticeChangesByUniqueIdentifierResponseMessage(GetAmendmentNoticeChangesByUniqueIdentifierQueryResultSet QueryResult) {
            this.QueryResult = QueryResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetBiddersRepliesListByContractNoticeRequestMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public class GetBiddersRepliesListByContractNoticeRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public string ContractNoticeUniqueIdentifier;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=1)]
        public System.Nullable<bool> GetAuditFields;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=2)]
        public RequestMessageInfo Info;
        
        public GetBiddersRepliesListByContractNoticeRequestMessage() {
        }
        
        public GetBiddersRepliesListByContractNoticeRequestMessage(string ContractNoticeUniqueIdentifier, System.Nullable<bool> GetAuditFields, RequestMessageInfo Info) {
            this.ContractNoticeUniqueIdentifier = ContractNoticeUniqueIdentifier;
            this.GetAuditFields = GetAuditFields;
            this.Info = Info;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetBiddersRepliesListByContractNoticeResponseMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public class GetBiddersRepliesListByContractNoticeResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public ProcedureBiddersRepliesList QueryResult;
        
        public GetBiddersRepliesListByContractNoticeResponseMessage() {
        }
        
        public GetBiddersRepliesListByContractNoticeResponseMessage(ProcedureBiddersRepliesList QueryResult) {
            this.QueryResult = QueryResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContractNoticeByCodeInMarketplaceRequestMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public class GetContractNoticeByCodeInMarketplaceRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public RequestMessageInfo Info;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=1)]
        public GetContractNoticeByCodeInMarketplaceQueryParameters QueryParameters;
        
        public GetContractNoticeByCodeInMarketplaceRequestMessage() {
        }
        
        public GetContractNoticeByCodeInMarketplaceRequestMessage(RequestMessageInfo Info, GetContractNoticeByCodeInMarketplaceQueryParameters QueryParameters) {
            this.Info = Info;
            this.QueryParameters = QueryParameters;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContractNoticeByCodeInMarketplaceResponseMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public class GetContractNoticeByCodeInMarketplaceResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public CustomListDataContractOfGetContractNoticeByCodeInMarketplaceQueryResultSety9LbUzzX QueryResult;
        
        public GetContractNoticeByCodeInMarketplaceResponseMessage() {
        }
        
        public GetContractNoticeByCodeInMarketplaceResponseMessage(CustomListDataContractOfGetContractNoticeByCodeInMarketplaceQueryResultSety9LbUzzX QueryResult) {
            this.QueryResult = QueryResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMessageByIdRequestMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public class GetMessageByIdRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public RequestMessageInfo Info;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=1)]
        public long MessageId;
        
        public GetMessageByIdRequestMessage() {
        }
        
        public GetMessageByIdRequestMessage(RequestMessageInfo Info, long MessageId) {
            this.Info = Info;
            this.MessageId = MessageId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMessageByIdResponseMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public class GetMessageByIdResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public Message Message;
        
        public GetMessageByIdResponseMessage() {
        }
        
        public GetMessageByIdResponseMessage(Message Message) {
            this.Message = Message;
        }
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProcedureLabelsRequestMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public class GetProcedureLabelsRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public RequestMessageInfo Info;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=1)]
        public string[] ProcedureGuids;
        
        public GetProcedureLabelsRequestMessage() {
        }
        
        public GetProcedureLabelsRequestMessage(RequestMessageInfo Info, string[] ProcedureGuids) {
            this.Info = Info;
            this.ProcedureGuids = ProcedureGuids;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProcedureLabelsResponseMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public class GetProcedureLabelsResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public CustomListDataContractOfGetProcedureLabelsQueryResultSety9LbUzzX QueryResult;
        
        public GetProcedureLabelsResponseMessage() {
        }
        
        public GetProcedureLabelsResponseMessage(CustomListDataContractOfGetProcedureLabelsQueryResultSety9LbUzzX QueryResult) {
            this.QueryResult = QueryResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="StaticTermGetAllRequestMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public class StaticTermGetAllRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public System.Nullable<bool> GetAuditFields;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=1)]
        public RequestMessageInfo Info;
        
        public StaticTermGetAllRequestMessage() {
        }
        
        public StaticTermGetAllRequestMessage(System.Nullable<bool> GetAuditFields, RequestMessageInfo Info) {
            this.GetAuditFields = GetAuditFields;
            this.Info = Info;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="StaticTermGetAllResponseMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public class StaticTermGetAllResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public CustomListDataContractOfStaticTermy9LbUzzX QueryResult;
        
        public StaticTermGetAllResponseMessage() {
        }
        
        public StaticTermGetAllResponseMessage(CustomListDataContractOfStaticTermy9LbUzzX QueryResult) {
            this.QueryResult = QueryResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="InitContractNoticeViewModelRequestMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public class InitContractNoticeViewModelRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public string Authority;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=1)]
        public RequestMessageInfo Info;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=2)]
        public long Notice;
        
        public InitContractNoticeViewModelRequestMessage() {
        }
        
        public InitContractNoticeViewModelRequestMessage(string Authority, RequestMessageInfo Info, long Notice) {
            this.Authority = Authority;
            this.Info = Info;
            this.Notice = Notice;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="InitContractNoticeViewModelResponseMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public class InitContractNoticeViewModelResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public CustomListDataContractOfDocumentqORuuo0H AwardDocuments;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=1)]
        public System.Nullable<bool> CanReadContractNotice;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=2)]
        public ContractNotice CurrentNotice;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=3)]
        public CustomListDataContractOfstring DocumentsToUpload;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=4)]
        public CategoryRefData MainClassification;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=5)]
        public string ManagingAuthorityName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=6)]
        public CustomListDataContractOfAwardSupplierReportContractNoticeViewy9LbUzzX RelatedAwards;
        
        public InitContractNoticeViewModelResponseMessage() {
        }
        
        public InitContractNoticeViewModelResponseMessage(CustomListDataContractOfDocumentqORuuo0H AwardDocuments, System.Nullable<bool> CanReadContractNotice, ContractNotice CurrentNotice, CustomListDataContractOfstring DocumentsToUpload, CategoryRefData MainClassification, string ManagingAuthorityName, CustomListDataContractOfAwardSupplierReportContractNoticeViewy9LbUzzX RelatedAwards) {
            this.AwardDocuments = AwardDocuments;
            this.CanReadContractNotice = CanReadContractNotice;
            this.CurrentNotice = CurrentNotice;
            this.DocumentsToUpload = DocumentsToUpload;
            this.MainClassification = MainClassification;
            this.ManagingAuthorityName = ManagingAuthorityName;
            this.RelatedAwards = RelatedAwards;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ContractSearchQueryRequestMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public class ContractSearchQueryRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public RequestMessageInfo Info;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=1)]
        public ContractSearchQueryQueryParameters QueryParameters;
        
        public ContractSearchQueryRequestMessage() {
        }
        
        public ContractSearchQueryRequestMessage(RequestMessageInfo Info, ContractSearchQueryQueryParameters QueryParameters) {
            this.Info = Info;
            this.QueryParameters = QueryParameters;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ContractSearchQueryResponseMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public class ContractSearchQueryResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public CustomListDataContractOfContractSearchQueryQueryResultSety9LbUzzX QueryResult;
        
        public ContractSearchQueryResponseMessage() {
        }
        
        public ContractSearchQueryResponseMessage(CustomListDataContractOfContractSearchQueryQueryResultSety9LbUzzX QueryResult) {
            this.QueryResult = QueryResult;
        }
    }
}
