namespace AlneDex.Community.Tendering.Client {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUnappliedAmendmentNoticesResponseMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GetUnappliedAmendmentNoticesResponseMessage {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public AlneDex.Community.Tendering.Client.CustomListDataContractOfGetUnappliedAmendmentNoticesQueryResultSety9LbUzzX QueryResult;
        
        public GetUnappliedAmendmentNoticesResponseMessage() {
        }
        
        public GetUnappliedAmendmentNoticesResponseMessage(AlneDex.Community.Tendering.Client.CustomListDataContractOfGetUnappliedAmendmentNoticesQueryResultSety9LbUzzX QueryResult) {
            this.QueryResult = QueryResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveContractNoticeAccessListRequestMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public partial class SaveContractNoticeAccessListRequestMessage {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public string CNUniqueIdentifier;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=1)]
        public AlneDex.Community.Tendering.Client.CustomListDataContractOfstring CompanyCodeList;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=2)]
        public AlneDex.Community.Tendering.Client.RequestMessageInfo Info;
        
        public SaveContractNoticeAccessListRequestMessage() {
        }
        
        public SaveContractNoticeAccessListRequestMessage(string CNUniqueIdentifier, AlneDex.Community.Tendering.Client.CustomListDataContractOfstring CompanyCodeList, AlneDex.Community.Tendering.Client.RequestMessageInfo Info) {
            this.CNUniqueIdentifier = CNUniqueIdentifier;
            this.CompanyCodeList = CompanyCodeList;
            this.Info = Info;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveContractNoticeAccessListResponseMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public partial class SaveContractNoticeAccessListResponseMessage {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public AlneDex.Community.Tendering.Client.ContractNotice ContractNotice;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=1)]
        public bool Success;
        
        public SaveContractNoticeAccessListResponseMessage() {
        }
        
        public SaveContractNoticeAccessListResponseMessage(AlneDex.Community.Tendering.Client.ContractNotice ContractNotice, bool Success) {
            this.ContractNotice = ContractNotice;
            this.Success = Success;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PublishRepliesListRequestMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public partial class PublishRepliesListRequestMessage {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public AlneDex.Community.Tendering.Client.RequestMessageInfo Info;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=1)]
        public AlneDex.Community.Tendering.Client.ProcedureBiddersRepliesList RepliesList;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=2)]
        public string RequestUniqueIdentifier;
        
        public PublishRepliesListRequestMessage() {
        }
        
        public PublishRepliesListRequestMessage(AlneDex.Community.Tendering.Client.RequestMessageInfo Info, AlneDex.Community.Tendering.Client.ProcedureBiddersRepliesList RepliesList, string RequestUniqueIdentifier) {
            this.Info = Info;
            this.RepliesList = RepliesList;
            this.RequestUniqueIdentifier = RequestUniqueIdentifier;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PublishRepliesListResponseMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public partial class PublishRepliesListResponseMessage {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public string ErrorMessage;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=1)]
        public bool Success;
        
        public PublishRepliesListResponseMessage() {
        }
        
        public PublishRepliesListResponseMessage(string ErrorMessage, bool Success) {
            this.ErrorMessage = ErrorMessage;
            this.Success = Success;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ContractNoticePrivateSearchRequestMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public partial class ContractNoticePrivateSearchRequestMessage {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public AlneDex.Community.Tendering.Client.RequestMessageInfo Info;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=1)]
        public AlneDex.Community.Tendering.Client.ContractNoticePrivateSearchQueryParameters QueryParameters;
        
        public ContractNoticePrivateSearchRequestMessage() {
        }
        
        public ContractNoticePrivateSearchRequestMessage(AlneDex.Community.Tendering.Client.RequestMessageInfo Info, AlneDex.Community.Tendering.Client.ContractNoticePrivateSearchQueryParameters QueryParameters) {
            this.Info = Info;
            this.QueryParameters = QueryParameters;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ContractNoticePrivateSearchResponseMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public partial class ContractNoticePrivateSearchResponseMessage {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public AlneDex.Community.Tendering.Client.CustomListDataContractOfContractNoticePrivateSearchQueryResultSety9LbUzzX QueryResult;
        
        public ContractNoticePrivateSearchResponseMessage() {
        }
        
        public ContractNoticePrivateSearchResponseMessage(AlneDex.Community.Tendering.Client.CustomListDataContractOfContractNoticePrivateSearchQueryResultSety9LbUzzX QueryResult) {
            this.QueryResult = QueryResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ProcedureBiddersRepliesListItemGetByIdRequestMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public partial class ProcedureBiddersRepliesListItemGetByIdRequestMessage {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public System.Nullable<bool> GetAuditFields;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=1)]
        public long Id;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=2)]
        public AlneDex.Community.Tendering.Client.RequestMessageInfo Info;
        
        public ProcedureBiddersRepliesListItemGetByIdRequestMessage() {
        }
        
        public ProcedureBiddersRepliesListItemGetByIdRequestMessage(System.Nullable<bool> GetAuditFields, long Id, AlneDex.Community.Tendering.Client.RequestMessageInfo Info) {
            this.GetAuditFields = GetAuditFields;
            this.Id = Id;
            this.Info = Info;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ProcedureBiddersRepliesListItemGetByIdResponseMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public partial class ProcedureBiddersRepliesListItemGetByIdResponseMessage {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public AlneDex.Community.Tendering.Client.ProcedureBiddersRepliesListItem QueryResult;
        
        public ProcedureBiddersRepliesListItemGetByIdResponseMessage() {
        }
        
        public ProcedureBiddersRepliesListItemGetByIdResponseMessage(AlneDex.Community.Tendering.Client.ProcedureBiddersRepliesListItem QueryResult) {
            this.QueryResult = QueryResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="NotifyInvitedSuppliersRequestMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public partial class NotifyInvitedSuppliersRequestMessage {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public AlneDex.Community.Tendering.Client.CustomListDataContractOfPartyy9LbUzzX AddedParties;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=1)]
        public AlneDex.Community.Tendering.Client.ContractNotice ContractNotice;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=2)]
        public AlneDex.Community.Tendering.Client.RequestMessageInfo Info;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=3)]
        public string RequestUniqueIdentifier;
        
        public NotifyInvitedSuppliersRequestMessage() {
        }
        
        public NotifyInvitedSuppliersRequestMessage(AlneDex.Community.Tendering.Client.CustomListDataContractOfPartyy9LbUzzX AddedParties, AlneDex.Community.Tendering.Client.ContractNotice ContractNotice, AlneDex.Community.Tendering.Client.RequestMessageInfo Info, string RequestUniqueIdentifier) {
            this.AddedParties = AddedParties;
            this.ContractNotice = ContractNotice;
            this.Info = Info;
            this.RequestUniqueIdentifier = RequestUniqueIdentifier;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="NotifyInvitedSuppliersResponseMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public partial class NotifyInvitedSuppliersResponseMessage {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public bool Success;
        
        public NotifyInvitedSuppliersResponseMessage() {
        }
        
        public NotifyInvitedSuppliersResponseMessage(bool Success) {
            this.Success = Success;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CUDAuctionRoundUserAttributeRequestMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public partial class CUDAuctionRoundUserAttributeRequestMessage {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public AlneDex.Community.Tendering.Client.CustomListDataContractOfAuctionRoundUserAttributeCreatey9LbUzzX EntitiesToCreate;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=1)]
        public AlneDex.Community.Tendering.Client.CustomListDataContractOflong EntitiesToDelete;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=2)]
        public AlneDex.Community.Tendering.Client.CustomListDataContractOfAuctionRoundUserAttributeUpdatey9LbUzzX EntitiesToUpdate;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=3)]
        public AlneDex.Community.Tendering.Client.RequestMessageInfo Info;
        
        public CUDAuctionRoundUserAttributeRequestMessage() {
        }
        
        public CUDAuctionRoundUserAttributeRequestMessage(AlneDex.Community.Tendering.Client.CustomListDataContractOfAuctionRoundUserAttributeCreatey9LbUzzX EntitiesToCreate, AlneDex.Community.Tendering.Client.CustomListDataContractOflong EntitiesToDelete, AlneDex.Community.Tendering.Client.CustomListDataContractOfAuctionRoundUserAttributeUpdatey9LbUzzX EntitiesToUpdate, AlneDex.Community.Tendering.Client.RequestMessageInfo Info) {
            this.EntitiesToCreate = EntitiesToCreate;
            this.EntitiesToDelete = EntitiesToDelete;
            this.EntitiesToUpdate = EntitiesToUpdate;
            this.Info = Info;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CUDAuctionRoundUserAttributeResponseMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public partial class CUDAuctionRoundUserAttributeResponseMessage {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public AlneDex.Community.Tendering.Client.CustomListDataContractOfAuctionRoundUserAttributey9LbUzzX CreatedEntities;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=1)]
        public AlneDex.Community.Tendering.Client.CustomListDataContractOfAuctionRoundUserAttributey9LbUzzX UpdatedEntities;
        
        public CUDAuctionRoundUserAttributeResponseMessage() {
        }
        
        public CUDAuctionRoundUserAttributeResponseMessage(AlneDex.Community.Tendering.Client.CustomListDataContractOfAuctionRoundUserAttributey9LbUzzX CreatedEntities, AlneDex.Community.Tendering.Client.CustomListDataContractOfAuctionRoundUserAttributey9LbUzzX UpdatedEntities) {
            this.CreatedEntities = CreatedEntities;
            this.UpdatedEntities = UpdatedEntities;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AuctionRoundUserAttributeGetAllRequestMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public partial class AuctionRoundUserAttributeGetAllRequestMessage {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public System.Nullable<bool> GetAuditFields;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=1)]
        public AlneDex.Community.Tendering.Client.RequestMessageInfo Info;
        
        public AuctionRoundUserAttributeGetAllRequestMessage() {
        }
        
        public AuctionRoundUserAttributeGetAllRequestMessage(System.Nullable<bool> GetAuditFields, AlneDex.Community.Tendering.Client.RequestMessageInfo Info) {
            this.GetAuditFields = GetAuditFields;
            this.Info = Info;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AuctionRoundUserAttributeGetAllResponseMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public partial class AuctionRoundUserAttributeGetAllResponseMessage {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public AlneDex.Community.Tendering.Client.CustomListDataContractOfAuctionRoundUserAttributey9LbUzzX QueryResult;
        
        public AuctionRoundUserAttributeGetAllResponseMessage() {
        }
        
        public AuctionRoundUserAttributeGetAllResponseMessage(AlneDex.Community.Tendering.Client.CustomListDataContractOfAuctionRoundUserAttributey9LbUzzX QueryResult) {
            this.QueryResult = QueryResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ContractNoticeGetAllContractsForCompanyRequestMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public partial class ContractNoticeGetAllContractsForCompanyRequestMessage {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public string CompanyCode;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=1)]
        public System.Nullable<bool> GetAuditFields;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=2)]
        public AlneDex.Community.Tendering.Client.RequestMessageInfo Info;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=3)]
        public string InputText;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=4)]
        public System.Nullable<System.DateTime> PublishDateFromEndInterval;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=5)]
        public System.Nullable<System.DateTime> PublishDateFromStartInterval;
        
        public ContractNoticeGetAllContractsForCompanyRequestMessage() {
        }
        
        public ContractNoticeGetAllContractsForCompanyRequestMessage(string CompanyCode, System.Nullable<bool> GetAuditFields, AlneDex.Community.Tendering.Client.RequestMessageInfo Info, string InputText, System.Nullable<System.DateTime> PublishDateFromEndInterval, System.Nullable<System.DateTime> PublishDateFromStartInterval) {
            this.CompanyCode = CompanyCode;
            this.GetAuditFields = GetAuditFields;
            this.Info = Info;
            this.InputText = InputText;
            this.PublishDateFromEndInterval = PublishDateFromEndInterval;
            this.PublishDateFromStartInterval = PublishDateFromStartInterval;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ContractNoticeGetAllContractsForCompanyResponseMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public partial class ContractNoticeGetAllContractsForCompanyResponseMessage {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public AlneDex.Community.Tendering.Client.CustomListDataContractOfContractNoticeLookUpy9LbUzzX QueryResult;
        
        public ContractNoticeGetAllContractsForCompanyResponseMessage() {
        }
        
        public ContractNoticeGetAllContractsForCompanyResponseMessage(AlneDex.Community.Tendering.Client.CustomListDataContractOfContractNoticeLookUpy9LbUzzX QueryResult) {
            this.QueryResult = QueryResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContractNoticeMessagesRequestMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public partial class GetContractNoticeMessagesRequestMessage {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public AlneDex.Community.Tendering.Client.RequestMessageInfo Info;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=1)]
        public AlneDex.Community.Tendering.Client.GetContractNoticeMessagesQueryParameters QueryParameters;
        
        public GetContractNoticeMessagesRequestMessage() {
        }
        
        public GetContractNoticeMessagesRequestMessage(AlneDex.Community.Tendering.Client.RequestMessageInfo Info, AlneDex.Community.Tendering.Client.GetContractNoticeMessagesQueryParameters QueryParameters) {
            this.Info = Info;
            this.QueryParameters = QueryParameters;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContractNoticeMessagesResponseMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public partial class GetContractNoticeMessagesResponseMessage {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public AlneDex.Community.Tendering.Client.CustomListDataContractOfGetContractNoticeMessagesQueryResultSety9LbUzzX QueryResult;
        
        public GetContractNoticeMessagesResponseMessage() {
        }
        
        public GetContractNoticeMessagesResponseMessage(AlneDex.Community.Tendering.Client.CustomListDataContractOfGetContractNoticeMessagesQueryResultSety9LbUzzX QueryResult) {
            this.QueryResult = QueryResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesIntervalRequestMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public partial class GetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesIntervalRequestMessage {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public AlneDex.Community.Tendering.Client.RequestMessageInfo Info;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=1)]
        public System.Nullable<System.DateTime> ReplySubmissionDeadlineFrom;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=2)]
        public System.Nullable<System.DateTime> ReplySubmissionDeadlineTo;
        
        public GetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesIntervalRequestMessage() {
        }
        
        public GetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesIntervalRequestMessage(AlneDex.Community.Tendering.Client.RequestMessageInfo Info, System.Nullable<System.DateTime> ReplySubmissionDeadlineFrom, System.Nullable<System.DateTime> ReplySubmissionDeadlineTo) {
            this.Info = Info;
            this.ReplySubmissionDeadlineFrom = ReplySubmissionDeadlineFrom;
            this.ReplySubmissionDeadlineTo = ReplySubmissionDeadlineTo;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesIntervalResponseMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public partial class GetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesIntervalResponseMessage {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public AlneDex.Community.Tendering.Client.CustomListDataContractOfGetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesIntervalQueryResultSety9LbUzzX QueryResult;
        
        public GetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesIntervalResponseMessage() {
        }
        
        public GetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesIntervalResponseMessage(AlneDex.Community.Tendering.Client.CustomListDataContractOfGetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesIntervalQueryResultSety9LbUzzX QueryResult) {
            this.QueryResult = QueryResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CloseContractForRepliesRequestMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public partial class CloseContractForRepliesRequestMessage {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public System.DateTime CloseDateTime;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=1)]
        public AlneDex.Community.Tendering.Client.RequestMessageInfo Info;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=2)]
        public string RequestUniqueIdentifier;
        
        public CloseContractForRepliesRequestMessage() {
        }
        
        public CloseContractForRepliesRequestMessage(System.DateTime CloseDateTime, AlneDex.Community.Tendering.Client.RequestMessageInfo Info, string RequestUniqueIdentifier) {
            this.CloseDateTime = CloseDateTime;
            this.Info = Info;
            this.RequestUniqueIdentifier = RequestUniqueIdentifier;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CloseContractForRepliesResponseMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public partial class CloseContractForRepliesResponseMessage {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public bool Success;
        
        public CloseContractForRepliesResponseMessage() {
        }
        
        public CloseContractForRepliesResponseMessage(bool Success) {
            this.Success = Success;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CancelContractNoticeRequestMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public partial class CancelContractNoticeRequestMessage {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public System.DateTime CancelDateTime;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=1)]
        public string CancelReason;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=2)]
        public AlneDex.Community.Tendering.Client.RequestMessageInfo Info;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=3)]
        public string RequestUniqueIdentifier;
        
        public CancelContractNoticeRequestMessage() {
        }
        
        public CancelContractNoticeRequestMessage(System.DateTime CancelDateTime, string CancelReason, AlneDex.Community.Tendering.Client.RequestMessageInfo Info, string RequestUniqueIdentifier) {
            this.CancelDateTime = CancelDateTime;
            this.CancelReason = CancelReason;
            this.Info = Info;
            this.RequestUniqueIdentifier = RequestUniqueIdentifier;
        }
    }
}
