namespace AlneDex.Community.Tendering.Client {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="StaticTermGetByIdRequestMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public partial class StaticTermGetByIdRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public System.Nullable<bool> GetAuditFields;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=1)]
        public long Id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=2)]
        public AlneDex.Community.Tendering.Client.RequestMessageInfo Info;
        
        public StaticTermGetByIdRequestMessage() {
        }
        
        public StaticTermGetByIdRequestMessage(System.Nullable<bool> GetAuditFields, long Id, AlneDex.Community.Tendering.Client.RequestMessageInfo Info) {
            this.GetAuditFields = GetAuditFields;
            this.Id = Id;
            this.Info = Info;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="StaticTermGetByIdResponseMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public partial class StaticTermGetByIdResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public AlneDex.Community.Tendering.Client.StaticTerm QueryResult;
        
        public StaticTermGetByIdResponseMessage() {
        }
        
        public StaticTermGetByIdResponseMessage(AlneDex.Community.Tendering.Client.StaticTerm QueryResult) {
            this.QueryResult = QueryResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="NumericTermGetByIdRequestMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public partial class NumericTermGetByIdRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public System.Nullable<bool> GetAuditFields;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=1)]
        public long Id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=2)]
        public AlneDex.Community.Tendering.Client.RequestMessageInfo Info;
        
        public NumericTermGetByIdRequestMessage() {
        }
        
        public NumericTermGetByIdRequestMessage(System.Nullable<bool> GetAuditFields, long Id, AlneDex.Community.Tendering.Client.RequestMessageInfo Info) {
            this.GetAuditFields = GetAuditFields;
            this.Id = Id;
            this.Info = Info;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="NumericTermGetByIdResponseMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public partial class NumericTermGetByIdResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public AlneDex.Community.Tendering.Client.NumericTerm QueryResult;
        
        public NumericTermGetByIdResponseMessage() {
        }
        
        public NumericTermGetByIdResponseMessage(AlneDex.Community.Tendering.Client.NumericTerm QueryResult) {
            this.QueryResult = QueryResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="InitContractNoticeManagementIFrameModelRequestMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public partial class InitContractNoticeManagementIFrameModelRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public string ControllerScreenCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=1)]
        public AlneDex.Community.Tendering.Client.RequestMessageInfo Info;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=2)]
        public AlneDex.Community.Tendering.Client.ContractNoticePrivateSearchParameters InitialSearchParameters;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=3)]
        public string LoggedUserCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=4)]
        public string PerpectiveName;
        
        public InitContractNoticeManagementIFrameModelRequestMessage() {
        }
        
        public InitContractNoticeManagementIFrameModelRequestMessage(string ControllerScreenCode, AlneDex.Community.Tendering.Client.RequestMessageInfo Info, AlneDex.Community.Tendering.Client.ContractNoticePrivateSearchParameters InitialSearchParameters, string LoggedUserCode, string PerpectiveName) {
            this.ControllerScreenCode = ControllerScreenCode;
            this.Info = Info;
            this.InitialSearchParameters = InitialSearchParameters;
            this.LoggedUserCode = LoggedUserCode;
            this.PerpectiveName = PerpectiveName;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="InitContractNoticeManagementIFrameModelResponseMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public partial class InitContractNoticeManagementIFrameModelResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public string CompanyCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=1)]
        public AlneDex.Community.Tendering.Client.CustomListDataContractOfContractNoticeStateDataContract17Ai1v93 ContractNoticeStates;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=2)]
        public System.Nullable<int> CurrentPagingStyle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=3)]
        public AlneDex.Community.Tendering.Client.CustomListDataContractOfQueryResultColumnROeQFJvj CustomQueryColumns;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=4)]
        public AlneDex.Community.Tendering.Client.CustomListDataContractOfQueryResultRowROeQFJvj CustomQueryResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=5)]
        public System.Nullable<bool> CustomSearchMode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=6)]
        public System.Nullable<bool> DisplayAdvancedParams;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=7)]
        public System.Nullable<int> EndIndex;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=8)]
        public string ExternalId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=9)]
        public AlneDex.Community.Tendering.Client.CustomListDataContractOfFolderjLLwkENh ExtraFolders;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=10)]
        public string LanguageCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=11)]
        public string LogicalId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=12)]
        public AlneDex.Community.Tendering.Client.CustomListDataContractOfContractNoticePrivateSearchResultSety9LbUzzX MatchingResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=13)]
        public System.Nullable<int> PageNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=14)]
        public AlneDex.Community.Tendering.Client.ContractNoticePrivateSearchParameters SearchCriteria;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=15)]
        public System.Nullable<bool> SearchExecuted;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=16)]
        public AlneDex.Community.Tendering.Client.Folder SelectedFolder;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=17)]
        public System.Nullable<int> StartIndex;
        
        public InitContractNoticeManagementIFrameModelResponseMessage() {
        }
        
        public InitContractNoticeManagementIFrameModelResponseMessage(string CompanyCode, AlneDex.Community.Tendering.Client.CustomListDataContractOfContractNoticeStateDataContract17Ai1v93 ContractNoticeStates, System.Nullable<int> CurrentPagingStyle, AlneDex.Community.Tendering.Client.CustomListDataContractOfQueryResultColumnROeQFJvj CustomQueryColumns, AlneDex.Community.Tendering.Client.CustomListDataContractOfQueryResultRowROeQFJvj CustomQueryResult, System.Nullable<bool> CustomSearchMode, System.Nullable<bool> DisplayAdvancedParams, System.Nullable<int> EndIndex, string ExternalId, AlneDex.Community.Tendering.Client.CustomListDataContractOfFolderjLLwkENh ExtraFolders, string LanguageCode, string LogicalId, AlneDex.Community.Tendering.Client.CustomListDataContractOfContractNoticePrivateSearchResultSety9LbUzzX MatchingResult, System.Nullable<int> PageNumber, AlneDex.Community.Tendering.Client.ContractNoticePrivateSearchParameters SearchCriteria, System.Nullable<bool> SearchExecuted, AlneDex.Community.Tendering.Client.Folder SelectedFolder, System.Nullable<int> StartIndex) {
            this.CompanyCode = CompanyCode;
            this.ContractNoticeStates = ContractNoticeStates;
            this.CurrentPagingStyle = CurrentPagingStyle;
            this.CustomQueryColumns = CustomQueryColumns;
            this.CustomQueryResult = CustomQueryResult;
            this.CustomSearchMode = CustomSearchMode;
            this.DisplayAdvancedParams = DisplayAdvancedParams;
            this.EndIndex = EndIndex;
            this.ExternalId = ExternalId;
            this.ExtraFolders = ExtraFolders;
            this.LanguageCode = LanguageCode;
            this.LogicalId = LogicalId;
            this.MatchingResult = MatchingResult;
            this.PageNumber = PageNumber;
            this.SearchCriteria = SearchCriteria;
            this.SearchExecuted = SearchExecuted;
            this.SelectedFolder = SelectedFolder;
            this.StartIndex = StartIndex;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllContractsForCompanyRequestMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public partial class GetAllContractsForCompanyRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public string CompanyCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=1)]
        public System.Nullable<bool> GetAuditFields;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=2)]
        public AlneDex.Community.Tendering.Client.RequestMessageInfo Info;
        
        public GetAllContractsForCompanyRequestMessage() {
        }
        
        public GetAllContractsForCompanyRequestMessage(string CompanyCode, System.Nullable<bool> GetAuditFields, AlneDex.Community.Tendering.Client.RequestMessageInfo Info) {
            this.CompanyCode = CompanyCode;
            this.GetAuditFields = GetAuditFields;
            this.Info = Info;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllContractsForCompanyResponseMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public partial class GetAllContractsForCompanyResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public AlneDex.Community.Tendering.Client.CustomListDataContractOfContractNoticey9LbUzzX QueryResult;
        
        public GetAllContractsForCompanyResponseMessage() {
        }
        
        public GetAllContractsForCompanyResponseMessage(AlneDex.Community.Tendering.Client.CustomListDataContractOfContractNoticey9LbUzzX QueryResult) {
            this.QueryResult = QueryResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetBiddersRepliesListByIdRequestMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public partial class GetBiddersRepliesListByIdRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public System.Nullable<bool> GetAuditFields;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=1)]
        public AlneDex.Community.Tendering.Client.RequestMessageInfo Info;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=2)]
        public long ProcedureBiddersRepliesListId;
        
        public GetBiddersRepliesListByIdRequestMessage() {
        }
        
        public GetBiddersRepliesListByIdRequestMessage(System.Nullable<bool> GetAuditFields, AlneDex.Community.Tendering.Client.RequestMessageInfo Info, long ProcedureBiddersRepliesListId) {
            this.GetAuditFields = GetAuditFields;
            this.Info = Info;
            this.ProcedureBiddersRepliesListId = ProcedureBiddersRepliesListId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetBiddersRepliesListByIdResponseMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public partial class GetBiddersRepliesListByIdResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public AlneDex.Community.Tendering.Client.ProcedureBiddersRepliesList QueryResult;
        
        public GetBiddersRepliesListByIdResponseMessage() {
        }
        
        public GetBiddersRepliesListByIdResponseMessage(AlneDex.Community.Tendering.Client.ProcedureBiddersRepliesList QueryResult) {
            this.QueryResult = QueryResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AuctionDescriptionUserAttributeGetAllRequestMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public partial class AuctionDescriptionUserAttributeGetAllRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public System.Nullable<bool> GetAuditFields;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=1)]
        public AlneDex.Community.Tendering.Client.RequestMessageInfo Info;
        
        public AuctionDescriptionUserAttributeGetAllRequestMessage() {
        }
        
        public AuctionDescriptionUserAttributeGetAllRequestMessage(System.Nullable<bool> GetAuditFields, AlneDex.Community.Tendering.Client.RequestMessageInfo Info) {
            this.GetAuditFields = GetAuditFields;
            this.Info = Info;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AuctionDescriptionUserAttributeGetAllResponseMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public partial class AuctionDescriptionUserAttributeGetAllResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public AlneDex.Community.Tendering.Client.CustomListDataContractOfAuctionDescriptionUserAttributey9LbUzzX QueryResult;
        
        public AuctionDescriptionUserAttributeGetAllResponseMessage() {
        }
        
        public AuctionDescriptionUserAttributeGetAllResponseMessage(AlneDex.Community.Tendering.Client.CustomListDataContractOfAuctionDescriptionUserAttributey9LbUzzX QueryResult) {
            this.QueryResult = QueryResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateContractNoticeSearchParametersRequestMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public partial class UpdateContractNoticeSearchParametersRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public System.Nullable<bool> GetAuditFields;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=1)]
        public AlneDex.Community.Tendering.Client.RequestMessageInfo Info;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=2)]
        public bool IsPublic;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=3)]
        public string RequestUniqueIdentifier;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=4)]
        public bool ShowAwardDetailsOnPublicSearch;
        
        public UpdateContractNoticeSearchParametersRequestMessage() {
        }
        
        public UpdateContractNoticeSearchParametersRequestMessage(System.Nullable<bool> GetAuditFields, AlneDex.Community.Tendering.Client.RequestMessageInfo Info, bool IsPublic, string RequestUniqueIdentifier, bool ShowAwardDetailsOnPublicSearch) {
            this.GetAuditFields = GetAuditFields;
            this.Info = Info;
            this.IsPublic = IsPublic;
            this.RequestUniqueIdentifier = RequestUniqueIdentifier;
            this.ShowAwardDetailsOnPublicSearch = ShowAwardDetailsOnPublicSearch;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateContractNoticeSearchParametersResponseMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public partial class UpdateContractNoticeSearchParametersResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public AlneDex.Community.Tendering.Client.ContractNotice QueryResult;
        
        public UpdateContractNoticeSearchParametersResponseMessage() {
        }
        
        public UpdateContractNoticeSearchParametersResponseMessage(AlneDex.Community.Tendering.Client.ContractNotice QueryResult) {
            this.QueryResult = QueryResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRoundByAuctionIdRequestMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public partial class GetRoundByAuctionIdRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public long AuctionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=1)]
        public System.Nullable<bool> GetAuditFields;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=2)]
        public AlneDex.Community.Tendering.Client.RequestMessageInfo Info;
        
        public GetRoundByAuctionIdRequestMessage() {
        }
        
        public GetRoundByAuctionIdRequestMessage(long AuctionId, System.Nullable<bool> GetAuditFields, AlneDex.Community.Tendering.Client.RequestMessageInfo Info) {
            this.AuctionId = AuctionId;
            this.GetAuditFields = GetAuditFields;
            this.Info = Info;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRoundByAuctionIdResponseMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public partial class GetRoundByAuctionIdResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public AlneDex.Community.Tendering.Client.CustomListDataContractOfAuctionRoundy9LbUzzX QueryResult;
        
        public GetRoundByAuctionIdResponseMessage() {
        }
        
        public GetRoundByAuctionIdResponseMessage(AlneDex.Community.Tendering.Client.CustomListDataContractOfAuctionRoundy9LbUzzX QueryResult) {
            this.QueryResult = QueryResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CUDNumericTermRequestMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public partial class CUDNumericTermRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public AlneDex.Community.Tendering.Client.CustomListDataContractOfNumericTermCreatey9LbUzzX EntitiesToCreate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=1)]
        public AlneDex.Community.Tendering.Client.CustomListDataContractOflong EntitiesToDelete;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=2)]
        public AlneDex.Community.Tendering.Client.CustomListDataContractOfNumericTermUpdatey9LbUzzX EntitiesToUpdate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=3)]
        public AlneDex.Community.Tendering.Client.RequestMessageInfo Info;
        
        public CUDNumericTermRequestMessage() {
        }
        
        public CUDNumericTermRequestMessage(AlneDex.Community.Tendering.Client.CustomListDataContractOfNumericTermCreatey9LbUzzX EntitiesToCreate, AlneDex.Community.Tendering.Client.CustomListDataContractOflong EntitiesToDelete, AlneDex.Community.Tendering.Client.CustomListDataContractOfNumericTermUpdatey9LbUzzX EntitiesToUpdate, AlneDex.Community.Tendering.Client.RequestMessageInfo Info) {
            this.EntitiesToCreate = EntitiesToCreate;
            this.EntitiesToDelete = EntitiesToDelete;
            this.EntitiesToUpdate = EntitiesToUpdate;
            this.Info = Info;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CUDNumericTermResponseMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public partial class CUDNumericTermResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public AlneDex.Community.Tendering.Client.CustomListDataContractOfNumericTermy9LbUzzX CreatedEntities;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=1)]
        public AlneDex.Community.Tendering.Client.CustomListDataContractOfNumericTermy9LbUzzX UpdatedEntities;
        
        public CUDNumericTermResponseMessage() {
        }
        
        public CUDNumericTermResponseMessage(AlneDex.Community.Tendering.Client.CustomListDataContractOfNumericTermy9LbUzzX CreatedEntities, AlneDex.Community.Tendering.Client.CustomListDataContractOfNumericTermy9LbUzzX UpdatedEntities) {
            this.CreatedEntities = CreatedEntities;
            this.UpdatedEntities = UpdatedEntities;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ContractNoticeGetUniqueIdentifierRequestMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public partial class ContractNoticeGetUniqueIdentifierRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public AlneDex.Community.Tendering.Client.RequestMessageInfo Info;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=1)]
        public AlneDex.Community.Tendering.Client.ContractNoticeGetUniqueIdentifierQueryParameters QueryParameters;
        
        public ContractNoticeGetUniqueIdentifierRequestMessage() {
        }
        
        public ContractNoticeGetUniqueIdentifierRequestMessage(AlneDex.Community.Tendering.Client.RequestMessageInfo Info, AlneDex.Community.Tendering.Client.ContractNoticeGetUniqueIdentifierQueryParameters QueryParameters) {
            this.Info = Info;
            this.QueryParameters = QueryParameters;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ContractNoticeGetUniqueIdentifierResponseMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public partial class ContractNoticeGetUniqueIdentifierResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public AlneDex.Community.Tendering.Client.ContractNoticeGetUniqueIdentifierQueryResultSet QueryResult;
        
        public ContractNoticeGetUniqueIdentifierResponseMessage() {
        }
        
        public ContractNoticeGetUniqueIdentifierResponseMessage(AlneDex.Community.Tendering.Client.ContractNoticeGetUniqueIdentifierQueryResultSet QueryResult) {
            this.QueryResult = QueryResult;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUnappliedAmendmentNoticesRequestMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public partial class GetUnappliedAmendmentNoticesRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public int CurrentReplyVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=1)]
        public AlneDex.Community.Tendering.Client.RequestMessageInfo Info;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=2)]
        public string ProcedureRequestUniqueIdentifier;
        
        public GetUnappliedAmendmentNoticesRequestMessage() {
        }
        
        public GetUnappliedAmendmentNoticesRequestMessage(int CurrentReplyVersion, AlneDex.Community.Tendering.Client.RequestMessageInfo Info, string ProcedureRequestUniqueIdentifier) {
            this.CurrentReplyVersion = CurrentReplyVersion;
            this.Info = Info;
            this.ProcedureRequestUniqueIdentifier = ProcedureRequestUniqueIdentifier;
        }
    }
}
