namespace AlneDex.Community.Tendering.Client {
    using System.Diagnostics;
    using System.ServiceModel;
    using System.ComponentModel;
    using AlneDex.Community.Tendering;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TenderingServiceClient : System.ServiceModel.ClientBase<ITenderingService>, ITenderingService {
        
        public TenderingServiceClient() {
        }
        
        public TenderingServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public TenderingServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TenderingServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TenderingServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PingResponse ITenderingService.Ping(PingRequestMessage request) {
            return base.Channel.Ping(request);
        }
        
        public void Ping(System.Nullable<int> BESleep, System.Nullable<int> DBSleep, System.Nullable<bool> GoToDB) {
            PingRequestMessage inValue = new PingRequestMessage();
            inValue.BESleep = BESleep;
            inValue.DBSleep = DBSleep;
            inValue.GoToDB = GoToDB;
            ((ITenderingService)(this)).Ping(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PingWithErrorResponse ITenderingService.PingWithError(PingWithErrorRequest request) {
            return base.Channel.PingWithError(request);
        }
        
        public void PingWithError() {
            PingWithErrorRequest inValue = new PingWithErrorRequest();
            ((ITenderingService)(this)).PingWithError(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IntegrationTestResponse ITenderingService.IntegrationTest(IntegrationTestRequest request) {
            return base.Channel.IntegrationTest(request);
        }
        
        public IntegrationTestResultDataContractCollection IntegrationTest() {
            IntegrationTestRequest inValue = new IntegrationTestRequest();
            IntegrationTestResponse retVal = ((ITenderingService)(this)).IntegrationTest(inValue);
            return retVal.IntegrationTestResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PublishNegotiationRoundNoticeResponseMessage ITenderingService.PublishNegotiationRoundNotice(PublishNegotiationRoundNoticeRequestMessage request) {
            return base.Channel.PublishNegotiationRoundNotice(request);
        }
        
        public bool PublishNegotiationRoundNotice(AuctionDescription AuctionDescription, RequestMessageInfo Info, string NegotiationRequestDocUniqueName, NegotiationRoundNotice NegotiationRoundNotice) {
            PublishNegotiationRoundNoticeRequestMessage inValue = new PublishNegotiationRoundNoticeRequestMessage();
            inValue.AuctionDescription = AuctionDescription;
            inValue.Info = Info;
            inValue.NegotiationRequestDocUniqueName = NegotiationRequestDocUniqueName;
            inValue.NegotiationRoundNotice = NegotiationRoundNotice;
            PublishNegotiationRoundNoticeResponseMessage retVal = ((ITenderingService)(this)).PublishNegotiationRoundNotice(inValue);
            return retVal.Success;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ContractNoticeByPPIResponseMessage ITenderingService.ContractNoticeByPPI(ContractNoticeByPPIRequestMessage request) {
            return base.Channel.ContractNoticeByPPI(request);
        }
        
        public ContractNotice ContractNoticeByPPI(System.Nullable<bool> GetAuditFields, RequestMessageInfo Info, string PPIUniqueIdentifier) {
            ContractNoticeByPPIRequestMessage inValue = new ContractNoticeByPPIRequestMessage();
            inValue.GetAuditFields = GetAuditFields;
            inValue.Info = Info;
            inValue.PPIUniqueIdentifier = PPIUniqueIdentifier;
            ContractNoticeByPPIResponseMessage retVal = ((ITenderingService)(this)).ContractNoticeByPPI(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CUDAuctionRoundResponseMessage ITenderingService.CUDAuctionRound(CUDAuctionRoundRequestMessage request) {
            return base.Channel.CUDAuctionRound(request);
        }
        
        public CustomListDataContractOfAuctionRoundy9LbUzzX CUDAuctionRound(CustomListDataContractOfAuctionRoundCreatey9LbUzzX EntitiesToCreate, CustomListDataContractOflong EntitiesToDelete, CustomListDataContractOfAuctionRoundUpdatey9LbUzzX EntitiesToUpdate, RequestMessageInfo Info, out CustomListDataContractOfAuctionRoundy9LbUzzX UpdatedEntities) {
            CUDAuctionRoundRequestMessage inValue = new CUDAuctionRoundRequestMessage();
            inValue.EntitiesToCreate = EntitiesToCreate;
            inValue.EntitiesToDelete = EntitiesToDelete;
            inValue.EntitiesToUpdate = EntitiesToUpdate;
            inValue.Info = Info;
            CUDAuctionRoundResponseMessage retVal = ((ITenderingService)(this)).CUDAuctionRound(inValue);
            UpdatedEntities = retVal.UpdatedEntities;
            return retVal.CreatedEntities;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ContractNoticeAccessListByCompanyCodeAndContractNoticeResponseMessage ITenderingService.ContractNoticeAccessListByCompanyCodeAndContractNotice(ContractNoticeAccessListByCompanyCodeAndContractNoticeRequestMessage request) {
            return base.Channel.ContractNoticeAccessListByCompanyCodeAndContractNotice(request);
        }
        
        public CustomListDataContractOfContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSety9LbUzzX ContractNoticeAccessListByCompanyCodeAndContractNotice(RequestMessageInfo Info, ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParameters QueryParameters) {
            ContractNoticeAccessListByCompanyCodeAndContractNoticeRequestMessage inValue = new ContractNoticeAccessListByCompanyCodeAndContractNoticeRequestMessage();
            inValue.Info = Info;
            inValue.QueryParameters = QueryParameters;
            ContractNoticeAccessListByCompanyCodeAndContractNoticeResponseMessage retVal = ((ITenderingService)(this)).ContractNoticeAccessListByCompanyCodeAndContractNotice(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AuctionRoundUserAttributeGetByIdResponseMessage ITenderingService.AuctionRoundUserAttributeGetById(AuctionRoundUserAttributeGetByIdRequestMessage request) {
            return base.Channel.AuctionRoundUserAttributeGetById(request);
        }
        
        public AuctionRoundUserAttribute AuctionRoundUserAttributeGetById(System.Nullable<bool> GetAuditFields, long Id, RequestMessageInfo Info) {
            AuctionRoundUserAttributeGetByIdRequestMessage inValue = new AuctionRoundUserAttributeGetByIdRequestMessage();
            inValue.GetAuditFields = GetAuditFields;
            inValue.Id = Id;
            inValue.Info = Info;
            AuctionRoundUserAttributeGetByIdResponseMessage retVal = ((ITenderingService)(this)).AuctionRoundUserAttributeGetById(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAuctionByContractUniqueIdentifierResponseMessage ITenderingService.GetAuctionByContractUniqueIdentifier(GetAuctionByContractUniqueIdentifierRequestMessage request) {
            return base.Channel.GetAuctionByContractUniqueIdentifier(request);
        }
        
        public AuctionDescription GetAuctionByContractUniqueIdentifier(System.Nullable<bool> GetAuditFields, RequestMessageInfo Info, string UniqueIdentifier) {
            GetAuctionByContractUniqueIdentifierRequestMessage inValue = new GetAuctionByContractUniqueIdentifierRequestMessage();
            inValue.GetAuditFields = GetAuditFields;
            inValue.Info = Info;
            inValue.UniqueIdentifier = UniqueIdentifier;
            GetAuctionByContractUniqueIdentifierResponseMessage retVal = ((ITenderingService)(this)).GetAuctionByContractUniqueIdentifier(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetContractNoticeReceiptsQueryResponseMessage ITenderingService.GetContractNoticeReceiptsQuery(GetContractNoticeReceiptsQueryRequestMessage request) {
            return base.Channel.GetContractNoticeReceiptsQuery(request);
        }
        
        public CustomListDataContractOfGetContractNoticeReceiptsQueryQueryResultSety9LbUzzX GetContractNoticeReceiptsQuery(RequestMessageInfo Info, GetContractNoticeReceiptsQueryQueryParameters QueryParameters) {
            GetContractNoticeReceiptsQueryRequestMessage inValue = new GetContractNoticeReceiptsQueryRequestMessage();
            inValue.Info = Info;
            inValue.QueryParameters = QueryParameters;
            GetContractNoticeReceiptsQueryResponseMessage retVal = ((ITenderingService)(this)).GetContractNoticeReceiptsQuery(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetContractNoticeFullDataResponseMessage ITenderingService.GetContractNoticeFullData(GetContractNoticeFullDataRequestMessage request) {
            return base.Channel.GetContractNoticeFullData(request);
        }
        
        public ProcedureBiddersRepliesList GetContractNoticeFullData(string ContractNoticeUniqueIdentifier, RequestMessageInfo Info, out Categorization Category, out ContractNotice Notice) {
            GetContractNoticeFullDataRequestMessage inValue = new GetContractNoticeFullDataRequestMessage();
            inValue.ContractNoticeUniqueIdentifier = ContractNoticeUniqueIdentifier;
            inValue.Info = Info;
            GetContractNoticeFullDataResponseMessage retVal = ((ITenderingService)(this)).GetContractNoticeFullData(inValue);
            Category = retVal.Category;
            Notice = retVal.Notice;
            return retVal.BiddersRepliesList;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetContractNoticeCancelDataSupplierSideSimpleResponseMessage ITenderingService.GetContractNoticeCancelDataSupplierSideSimple(GetContractNoticeCancelDataSupplierSideSimpleRequestMessage request) {
            return base.Channel.GetContractNoticeCancelDataSupplierSideSimple(request);
        }
        
        public GetContractNoticeCancelDataSupplierSideSimpleQueryResultSet GetContractNoticeCancelDataSupplierSideSimple(RequestMessageInfo Info, GetContractNoticeCancelDataSupplierSideSimpleQueryParameters QueryParameters) {
            GetContractNoticeCancelDataSupplierSideSimpleRequestMessage inValue = new GetContractNoticeCancelDataSupplierSideSimpleRequestMessage();
            inValue.Info = Info;
            inValue.QueryParameters = QueryParameters;
            GetContractNoticeCancelDataSupplierSideSimpleResponseMessage retVal = ((ITenderingService)(this)).GetContractNoticeCancelDataSupplierSideSimple(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AuctionDescriptionUserAttributeGetByIdResponseMessage ITenderingService.AuctionDescriptionUserAttributeGetById(AuctionDescriptionUserAttributeGetByIdRequestMessage request) {
            return base.Channel.AuctionDescriptionUserAttributeGetById(request);
        }
        
        public AuctionDescriptionUserAttribute AuctionDescriptionUserAttributeGetById(System.Nullable<bool> GetAuditFields, long Id, RequestMessageInfo Info) {
            AuctionDescriptionUserAttributeGetByIdRequestMessage inValue = new AuctionDescriptionUserAttributeGetByIdRequestMessage();
            inValue.GetAuditFields = GetAuditFields;
            inValue.Id = Id;
            inValue.Info = Info;
            AuctionDescriptionUserAttributeGetByIdResponseMessage retVal = ((ITenderingService)(this)).AuctionDescriptionUserAttributeGetById(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierResponseMessage ITenderingService.GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifier(GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierRequestMessage request) {
            return base.Channel.GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifier(request);
        }
        
        public CustomListDataContractOfGetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSety9LbUzzX GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifier(string BuyerDossierUniqueIdentifier, RequestMessageInfo Info, string InvitedPartyCompanyCode) {
            GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierRequestMessage inValue = new GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierRequestMessage();
            inValue.BuyerDossierUniqueIdentifier = BuyerDossierUniqueIdentifier;
            inValue.Info = Info;
            inValue.InvitedPartyCompanyCode = InvitedPartyCompanyCode;
            GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierResponseMessage retVal = ((ITenderingService)(this)).GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifier(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DateTermGetAllResponseMessage ITenderingService.DateTermGetAll(DateTermGetAllRequestMessage request) {
            return base.Channel.DateTermGetAll(request);
        }
        
        public CustomListDataContractOfDateTermy9LbUzzX DateTermGetAll(System.Nullable<bool> GetAuditFields, RequestMessageInfo Info) {
            DateTermGetAllRequestMessage inValue = new DateTermGetAllRequestMessage();
            inValue.GetAuditFields = GetAuditFields;
            inValue.Info = Info;
            DateTermGetAllResponseMessage retVal = ((ITenderingService)(this)).DateTermGetAll(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetNegotiationRoundNoticeByUniqueIdentifierResponseMessage ITenderingService.GetNegotiationRoundNoticeByUniqueIdentifier(GetNegotiationRoundNoticeByUniqueIdentifierRequestMessage request) {
            return base.Channel.GetNegotiationRoundNoticeByUniqueIdentifier(request);
        }
        
        public NegotiationRoundNotice GetNegotiationRoundNoticeByUniqueIdentifier(System.Nullable<bool> GetAuditFields, RequestMessageInfo Info, string UniqueIdentifier) {
            GetNegotiationRoundNoticeByUniqueIdentifierRequestMessage inValue = new GetNegotiationRoundNoticeByUniqueIdentifierRequestMessage();
            inValue.GetAuditFields = GetAuditFields;
            inValue.Info = Info;
            inValue.UniqueIdentifier = UniqueIdentifier;
            GetNegotiationRoundNoticeByUniqueIdentifierResponseMessage retVal = ((ITenderingService)(this)).GetNegotiationRoundNoticeByUniqueIdentifier(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        NumericTermGetAllResponseMessage ITenderingService.NumericTermGetAll(NumericTermGetAllRequestMessage request) {
            return base.Channel.NumericTermGetAll(request);
        }
        
        public CustomListDataContractOfNumericTermy9LbUzzX NumericTermGetAll(System.Nullable<bool> GetAuditFields, RequestMessageInfo Info) {
            NumericTermGetAllRequestMessage inValue = new NumericTermGetAllRequestMessage();
            inValue.GetAuditFields = GetAuditFields;
            inValue.Info = Info;
            NumericTermGetAllResponseMessage retVal = ((ITenderingService)(this)).NumericTermGetAll(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetContractNoticeVersionByRequestUniqueIdentifierResponseMessage ITenderingService.GetContractNoticeVersionByRequestUniqueIdentifier(GetContractNoticeVersionByRequestUniqueIdentifierRequestMessage request) {
            return base.Channel.GetContractNoticeVersionByRequestUniqueIdentifier(request);
        }
        
        public GetContractNoticeVersionByRequestUniqueIdentifierQueryResultSet GetContractNoticeVersionByRequestUniqueIdentifier(RequestMessageInfo Info, string RequestUniqueIdentifier) {
            GetContractNoticeVersionByRequestUniqueIdentifierRequestMessage inValue = new GetContractNoticeVersionByRequestUniqueIdentifierRequestMessage();
            inValue.Info = Info;
            inValue.RequestUniqueIdentifier = RequestUniqueIdentifier;
            GetContractNoticeVersionByRequestUniqueIdentifierResponseMessage retVal = ((ITenderingService)(this)).GetContractNoticeVersionByRequestUniqueIdentifier(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAuctionByNegotiationUniqueIdentifierResponseMessage ITenderingService.GetAuctionByNegotiationUniqueIdentifier(GetAuctionByNegotiationUniqueIdentifierRequestMessage request) {
            return base.Channel.GetAuctionByNegotiationUniqueIdentifier(request);
        }
        
        public AuctionDescription GetAuctionByNegotiationUniqueIdentifier(System.Nullable<bool> GetAuditFields, RequestMessageInfo Info, string UniqueIdentifier) {
            GetAuctionByNegotiationUniqueIdentifierRequestMessage inValue = new GetAuctionByNegotiationUniqueIdentifierRequestMessage();
            inValue.GetAuditFields = GetAuditFields;
            inValue.Info = Info;
            inValue.UniqueIdentifier = UniqueIdentifier;
            GetAuctionByNegotiationUniqueIdentifierResponseMessage retVal = ((ITenderingService)(this)).GetAuctionByNegotiationUniqueIdentifier(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetContractNoticeCancelDataSupplierSideResponseMessage ITenderingService.GetContractNoticeCancelDataSupplierSide(GetContractNoticeCancelDataSupplierSideRequestMessage request) {
            return base.Channel.GetContractNoticeCancelDataSupplierSide(request);
        }
        
        public GetContractNoticeCancelDataSupplierSideQueryResultSet GetContractNoticeCancelDataSupplierSide(RequestMessageInfo Info, GetContractNoticeCancelDataSupplierSideQueryParameters QueryParameters) {
            GetContractNoticeCancelDataSupplierSideRequestMessage inValue = new GetContractNoticeCancelDataSupplierSideRequestMessage();
            inValue.Info = Info;
            inValue.QueryParameters = QueryParameters;
            GetContractNoticeCancelDataSupplierSideResponseMessage retVal = ((ITenderingService)(this)).GetContractNoticeCancelDataSupplierSide(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateContractNoticeSetRequestClosedForRepliesResponseMessage ITenderingService.UpdateContractNoticeSetRequestClosedForReplies(UpdateContractNoticeSetRequestClosedForRepliesRequestMessage request) {
            return base.Channel.UpdateContractNoticeSetRequestClosedForReplies(request);
        }
        
        public bool UpdateContractNoticeSetRequestClosedForReplies(RequestMessageInfo Info, string RequestUniqueIdentifier) {
            UpdateContractNoticeSetRequestClosedForRepliesRequestMessage inValue = new UpdateContractNoticeSetRequestClosedForRepliesRequestMessage();
            inValue.Info = Info;
            inValue.RequestUniqueIdentifier = RequestUniqueIdentifier;
            UpdateContractNoticeSetRequestClosedForRepliesResponseMessage retVal = ((ITenderingService)(this)).UpdateContractNoticeSetRequestClosedForReplies(inValue);
            return retVal.Success;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PublishContractResponseMessage ITenderingService.PublishContract(PublishContractRequestMessage request) {
            return base.Channel.PublishContract(request);
        }
        
        public string PublishContract(AuctionDescription AuctionDescription, ContractNotice ContractNotice, RequestMessageInfo Info, string SerializedLocation, out bool Success) {
            PublishContractRequestMessage inValue = new PublishContractRequestMessage();
            inValue.AuctionDescription = AuctionDescription;
            inValue.ContractNotice = ContractNotice;
            inValue.Info = Info;
            inValue.SerializedLocation = SerializedLocation;
            PublishContractResponseMessage retVal = ((ITenderingService)(this)).PublishContract(inValue);
            Success = retVal.Success;
            return retVal.ContractNoticeUniqueIdentifier;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetOriginatorPartyByRequestUniqueIdentifierResponseMessage ITenderingService.GetOriginatorPartyByRequestUniqueIdentifier(GetOriginatorPartyByRequestUniqueIdentifierRequestMessage request) {
            return base.Channel.GetOriginatorPartyByRequestUniqueIdentifier(request);
        }
        
        public CustomListDataContractOfGetOriginatorPartyByRequestUniqueIdentifierQueryResultSety9LbUzzX GetOriginatorPartyByRequestUniqueIdentifier(RequestMessageInfo Info, string ProcedureRequestUniqueIdentifier) {
            GetOriginatorPartyByRequestUniqueIdentifierRequestMessage inValue = new GetOriginatorPartyByRequestUniqueIdentifierRequestMessage();
            inValue.Info = Info;
            inValue.ProcedureRequestUniqueIdentifier = ProcedureRequestUniqueIdentifier;
            GetOriginatorPartyByRequestUniqueIdentifierResponseMessage retVal = ((ITenderingService)(this)).GetOriginatorPartyByRequestUniqueIdentifier(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateContractNoticeDueDateForReceivingObjectionsResponseMessage ITenderingService.UpdateContractNoticeDueDateForReceivingObjections(UpdateContractNoticeDueDateForReceivingObjectionsRequestMessage request) {
            return base.Channel.UpdateContractNoticeDueDateForReceivingObjections(request);
        }
        
        public CustomListDataContractOfContractNoticey9LbUzzX UpdateContractNoticeDueDateForReceivingObjections(System.Nullable<bool> GetAuditFields, RequestMessageInfo Info, System.DateTime NewDate, string RequestUniqueIdentifier) {
            UpdateContractNoticeDueDateForReceivingObjectionsRequestMessage inValue = new UpdateContractNoticeDueDateForReceivingObjectionsRequestMessage();
            inValue.GetAuditFields = GetAuditFields;
            inValue.Info = Info;
            inValue.NewDate = NewDate;
            inValue.RequestUniqueIdentifier = RequestUniqueIdentifier;
            UpdateContractNoticeDueDateForReceivingObjectionsResponseMessage retVal = ((ITenderingService)(this)).UpdateContractNoticeDueDateForReceivingObjections(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ChangeDocumentConfidentialityStatusResponseMessage ITenderingService.ChangeDocumentConfidentialityStatus(ChangeDocumentConfidentialityStatusRequestMessage request) {
            return base.Channel.ChangeDocumentConfidentialityStatus(request);
        }
        
        public bool ChangeDocumentConfidentialityStatus(string AssessmentUniqueIdentifier, long DocumentId, RequestMessageInfo Info, DocumentConfidentialityStatusDataContract NewConfidentialityStatus, string ProcedureReplyUniqueIdentifier, string ProcedureRequestUniqueIdentifier) {
            ChangeDocumentConfidentialityStatusRequestMessage inValue = new ChangeDocumentConfidentialityStatusRequestMessage();
            inValue.AssessmentUniqueIdentifier = AssessmentUniqueIdentifier;
            inValue.DocumentId = DocumentId;
            inValue.Info = Info;
            inValue.NewConfidentialityStatus = NewConfidentialityStatus;
            inValue.ProcedureReplyUniqueIdentifier = ProcedureReplyUniqueIdentifier;
            inValue.ProcedureRequestUniqueIdentifier = ProcedureRequestUniqueIdentifier;
            ChangeDocumentConfidentialityStatusResponseMessage retVal = ((ITenderingService)(this)).ChangeDocumentConfidentialityStatus(inValue);
            return retVal.Success;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        InitContractNoticeManagementModelResponseMessage ITenderingService.InitContractNoticeManagementModel(InitContractNoticeManagementModelRequestMessage request) {
            return base.Channel.InitContractNoticeManagementModel(request);
        }
        
        public CustomListDataContractOfContractNoticeStateDataContract17Ai1v93 InitContractNoticeManagementModel(string ControllerScreenCode, RequestMessageInfo Info, ContractNoticePrivateSearchParameters InitialSearchParameters, string LoggedUserCode, string PerpectiveName, out System.Nullable<int> CurrentPagingStyle, out CustomListDataContractOfQueryResultColumnROeQFJvj CustomQueryColumns, out CustomListDataContractOfQueryResultRowROeQFJvj CustomQueryResult, out System.Nullable<bool> CustomSearchMode, out System.Nullable<bool> DisplayAdvancedParams, out System.Nullable<int> EndIndex, out string ExternalId, out CustomListDataContractOfFolderjLLwkENh ExtraFolders, out string LogicalId, out CustomListDataContractOfContractNoticePrivateSearchResultSety9LbUzzX MatchingResult, out System.Nullable<int> PageNumber, out ContractNoticePrivateSearchParameters SearchCriteria, out System.Nullable<bool> SearchExecuted, out Folder SelectedFolder, out System.Nullable<int> StartIndex) {
            InitContractNoticeManagementModelRequestMessage inValue = new InitContractNoticeManagementModelRequestMessage();
            inValue.ControllerScreenCode = ControllerScreenCode;
            inValue.Info = Info;
            inValue.InitialSearchParameters = InitialSearchParameters;
            inValue.LoggedUserCode = LoggedUserCode;
            inValue.PerpectiveName = PerpectiveName;
            InitContractNoticeManagementModelResponseMessage retVal = ((ITenderingService)(this)).InitContractNoticeManagementModel(inValue);
            CurrentPagingStyle = retVal.CurrentPagingStyle;
            CustomQueryColumns = retVal.CustomQueryColumns;
            CustomQueryResult = retVal.CustomQueryResult;
            CustomSearchMode = retVal.CustomSearchMode;
            DisplayAdvancedParams = retVal.DisplayAdvancedParams;
            EndIndex = retVal.EndIndex;
            ExternalId = retVal.ExternalId;
            ExtraFolders = retVal.ExtraFolders;
            LogicalId = retVal.LogicalId;
            MatchingResult = retVal.MatchingResult;
            PageNumber = retVal.PageNumber;
            SearchCriteria = retVal.SearchCriteria;
            SearchExecuted = retVal.SearchExecuted;
            SelectedFolder = retVal.SelectedFolder;
            StartIndex = retVal.StartIndex;
            return retVal.ContractNoticeStates;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateContractNoticeStateResponseMessage ITenderingService.UpdateContractNoticeState(UpdateContractNoticeStateRequestMessage request) {
            return base.Channel.UpdateContractNoticeState(request);
        }
        
        public CustomListDataContractOfContractNoticey9LbUzzX UpdateContractNoticeState(System.Nullable<bool> GetAuditFields, RequestMessageInfo Info, ContractNoticeStateDataContract NewState, string RequestUniqueIdentifier) {
            UpdateContractNoticeStateRequestMessage inValue = new UpdateContractNoticeStateRequestMessage();
            inValue.GetAuditFields = GetAuditFields;
            inValue.Info = Info;
            inValue.NewState = NewState;
            inValue.RequestUniqueIdentifier = RequestUniqueIdentifier;
            UpdateContractNoticeStateResponseMessage retVal = ((ITenderingService)(this)).UpdateContractNoticeState(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CheckContractNoticesCanceledResponseMessage ITenderingService.CheckContractNoticesCanceled(CheckContractNoticesCanceledRequestMessage request) {
            return base.Channel.CheckContractNoticesCanceled(request);
        }
        
        public CustomListDataContractOfCheckContractNoticesCanceledQueryResultSety9LbUzzX CheckContractNoticesCanceled(RequestMessageInfo Info, CheckContractNoticesCanceledQueryParameters QueryParameters) {
            CheckContractNoticesCanceledRequestMessage inValue = new CheckContractNoticesCanceledRequestMessage();
            inValue.Info = Info;
            inValue.QueryParameters = QueryParameters;
            CheckContractNoticesCanceledResponseMessage retVal = ((ITenderingService)(this)).CheckContractNoticesCanceled(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ContractNoticeGetDueDateForReceivingRepliesResponseMessage ITenderingService.ContractNoticeGetDueDateForReceivingReplies(ContractNoticeGetDueDateForReceivingRepliesRequestMessage request) {
            return base.Channel.ContractNoticeGetDueDateForReceivingReplies(request);
        }
        
        public CustomListDataContractOfContractNoticeGetDueDateForReceivingRepliesQueryResultSety9LbUzzX ContractNoticeGetDueDateForReceivingReplies(RequestMessageInfo Info, ContractNoticeGetDueDateForReceivingRepliesQueryParameters QueryParameters) {
            ContractNoticeGetDueDateForReceivingRepliesRequestMessage inValue = new ContractNoticeGetDueDateForReceivingRepliesRequestMessage();
            inValue.Info = Info;
            inValue.QueryParameters = QueryParameters;
            ContractNoticeGetDueDateForReceivingRepliesResponseMessage retVal = ((ITenderingService)(this)).ContractNoticeGetDueDateForReceivingReplies(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCommunityReceiptResponseMessage ITenderingService.GetCommunityReceipt(GetCommunityReceiptRequestMessage request) {
            return base.Channel.GetCommunityReceipt(request);
        }
        
        public FenlalioReceipt GetCommunityReceipt(RequestMessageInfo Info, long ReceiptId) {
            GetCommunityReceiptRequestMessage inValue = new GetCommunityReceiptRequestMessage();
            inValue.Info = Info;
            inValue.ReceiptId = ReceiptId;
            GetCommunityReceiptResponseMessage retVal = ((ITenderingService)(this)).GetCommunityReceipt(inValue);
            return retVal.Receipt;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetContractNoticeDatesByContractUniqueIdentifierResponseMessage ITenderingService.GetContractNoticeDatesByContractUniqueIdentifier(GetContractNoticeDatesByContractUniqueIdentifierRequestMessage request) {
            return base.Channel.GetContractNoticeDatesByContractUniqueIdentifier(request);
        }
        
        public GetContractNoticeDatesByContractUniqueIdentifierQueryResultSet GetContractNoticeDatesByContractUniqueIdentifier(RequestMessageInfo Info, string UniqueIdentifier) {
            GetContractNoticeDatesByContractUniqueIdentifierRequestMessage inValue = new GetContractNoticeDatesByContractUniqueIdentifierRequestMessage();
            inValue.Info = Info;
            inValue.UniqueIdentifier = UniqueIdentifier;
            GetContractNoticeDatesByContractUniqueIdentifierResponseMessage retVal = ((ITenderingService)(this)).GetContractNoticeDatesByContractUniqueIdentifier(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DateTermGetByIdResponseMessage ITenderingService.DateTermGetById(DateTermGetByIdRequestMessage request) {
            return base.Channel.DateTermGetById(request);
        }
        
        public DateTerm DateTermGetById(System.Nullable<bool> GetAuditFields, long Id, RequestMessageInfo Info) {
            DateTermGetByIdRequestMessage inValue = new DateTermGetByIdRequestMessage();
            inValue.GetAuditFields = GetAuditFields;
            inValue.Id = Id;
            inValue.Info = Info;
            DateTermGetByIdResponseMessage retVal = ((ITenderingService)(this)).DateTermGetById(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetContractNoticeForOpportunityDossierWorkAreaResponseMessage ITenderingService.GetContractNoticeForOpportunityDossierWorkArea(GetContractNoticeForOpportunityDossierWorkAreaRequestMessage request) {
            return base.Channel.GetContractNoticeForOpportunityDossierWorkArea(request);
        }
        
        public GetContractNoticeForOpportunityDossierWorkAreaQueryResultSet GetContractNoticeForOpportunityDossierWorkArea(RequestMessageInfo Info, GetContractNoticeForOpportunityDossierWorkAreaQueryParameters QueryParameters) {
            GetContractNoticeForOpportunityDossierWorkAreaRequestMessage inValue = new GetContractNoticeForOpportunityDossierWorkAreaRequestMessage();
            inValue.Info = Info;
            inValue.QueryParameters = QueryParameters;
            GetContractNoticeForOpportunityDossierWorkAreaResponseMessage retVal = ((ITenderingService)(this)).GetContractNoticeForOpportunityDossierWorkArea(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CUDAuctionDescriptionUserAttributeResponseMessage ITenderingService.CUDAuctionDescriptionUserAttribute(CUDAuctionDescriptionUserAttributeRequestMessage request) {
            return base.Channel.CUDAuctionDescriptionUserAttribute(request);
        }
        
        public CustomListDataContractOfAuctionDescriptionUserAttributey9LbUzzX CUDAuctionDescriptionUserAttribute(CustomListDataContractOfAuctionDescriptionUserAttributeCreatey9LbUzzX EntitiesToCreate, CustomListDataContractOflong EntitiesToDelete, CustomListDataContractOfAuctionDescriptionUserAttributeUpdatey9LbUzzX EntitiesToUpdate, RequestMessageInfo Info, out CustomListDataContractOfAuctionDescriptionUserAttributey9LbUzzX UpdatedEntities) {
            CUDAuctionDescriptionUserAttributeRequestMessage inValue = new CUDAuctionDescriptionUserAttributeRequestMessage();
            inValue.EntitiesToCreate = EntitiesToCreate;
            inValue.EntitiesToDelete = EntitiesToDelete;
            inValue.EntitiesToUpdate = EntitiesToUpdate;
            inValue.Info = Info;
            CUDAuctionDescriptionUserAttributeResponseMessage retVal = ((ITenderingService)(this)).CUDAuctionDescriptionUserAttribute(inValue);
            UpdatedEntities = retVal.UpdatedEntities;
            return retVal.CreatedEntities;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateContractNoticePublicOperationByOperationUniqueIdentifierResponseMessage ITenderingService.UpdateContractNoticePublicOperationByOperationUniqueIdentifier(UpdateContractNoticePublicOperationByOperationUniqueIdentifierRequestMessage request) {
            return base.Channel.UpdateContractNoticePublicOperationByOperationUniqueIdentifier(request);
        }
        
        public bool UpdateContractNoticePublicOperationByOperationUniqueIdentifier(RequestMessageInfo Info, string OperationUniqueIdentifier, string PublicOperationCode) {
            UpdateContractNoticePublicOperationByOperationUniqueIdentifierRequestMessage inValue = new UpdateContractNoticePublicOperationByOperationUniqueIdentifierRequestMessage();
            inValue.Info = Info;
            inValue.OperationUniqueIdentifier = OperationUniqueIdentifier;
            inValue.PublicOperationCode = PublicOperationCode;
            UpdateContractNoticePublicOperationByOperationUniqueIdentifierResponseMessage retVal = ((ITenderingService)(this)).UpdateContractNoticePublicOperationByOperationUniqueIdentifier(inValue);
            return retVal.Success;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddMessageReceiptResponseMessage ITenderingService.AddMessageReceipt(AddMessageReceiptRequestMessage request) {
            return base.Channel.AddMessageReceipt(request);
        }
        
        public bool AddMessageReceipt(RequestMessageInfo Info, string PPIUniqueIdentifier, string ProcedureRequestUniqueIdentifier, FenlalioReceipt Receipt) {
            AddMessageReceiptRequestMessage inValue = new AddMessageReceiptRequestMessage();
            inValue.Info = Info;
            inValue.PPIUniqueIdentifier = PPIUniqueIdentifier;
            inValue.ProcedureRequestUniqueIdentifier = ProcedureRequestUniqueIdentifier;
            inValue.Receipt = Receipt;
            AddMessageReceiptResponseMessage retVal = ((ITenderingService)(this)).AddMessageReceipt(inValue);
            return retVal.Success;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FinnishPublishContractResponseMessage ITenderingService.FinnishPublishContract(FinnishPublishContractRequestMessage request) {
            return base.Channel.FinnishPublishContract(request);
        }
        
        public bool FinnishPublishContract(string ContractNoticeUniqueIdentifier, RequestMessageInfo Info) {
            FinnishPublishContractRequestMessage inValue = new FinnishPublishContractRequestMessage();
            inValue.ContractNoticeUniqueIdentifier = ContractNoticeUniqueIdentifier;
            inValue.Info = Info;
            FinnishPublishContractResponseMessage retVal = ((ITenderingService)(this)).FinnishPublishContract(inValue);
            return retVal.Success;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ContractNoticeGetByInterestFiltersResponseMessage ITenderingService.ContractNoticeGetByInterestFilters(ContractNoticeGetByInterestFiltersRequestMessage request) {
            return base.Channel.ContractNoticeGetByInterestFilters(request);
        }
        
        public CustomListDataContractOfContractNoticeGetByInterestFiltersQueryResultSety9LbUzzX ContractNoticeGetByInterestFilters(RequestMessageInfo Info, ContractNoticeGetByInterestFiltersQueryParameters QueryParameters) {
            ContractNoticeGetByInterestFiltersRequestMessage inValue = new ContractNoticeGetByInterestFiltersRequestMessage();
            inValue.Info = Info;
            inValue.QueryParameters = QueryParameters;
            ContractNoticeGetByInterestFiltersResponseMessage retVal = ((ITenderingService)(this)).ContractNoticeGetByInterestFilters(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CUDDateTermResponseMessage ITenderingService.CUDDateTerm(CUDDateTermRequestMessage request) {
            return base.Channel.CUDDateTerm(request);
        }
        
        public CustomListDataContractOfDateTermy9LbUzzX CUDDateTerm(CustomListDataContractOfDateTermCreatey9LbUzzX EntitiesToCreate, CustomListDataContractOflong EntitiesToDelete, CustomListDataContractOfDateTermUpdatey9LbUzzX EntitiesToUpdate, RequestMessageInfo Info, out CustomListDataContractOfDateTermy9LbUzzX UpdatedEntities) {
            CUDDateTermRequestMessage inValue = new CUDDateTermRequestMessage();
            inValue.EntitiesToCreate = EntitiesToCreate;
            inValue.EntitiesToDelete = EntitiesToDelete;
            inValue.EntitiesToUpdate = EntitiesToUpdate;
            inValue.Info = Info;
            CUDDateTermResponseMessage retVal = ((ITenderingService)(this)).CUDDateTerm(inValue);
            UpdatedEntities = retVal.UpdatedEntities;
            return retVal.CreatedEntities;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAmendmentNoticeChangesByUniqueIdentifierResponseMessage ITenderingService.GetAmendmentNoticeChangesByUniqueIdentifier(GetAmendmentNoticeChangesByUniqueIdentifierRequestMessage request) {
            return base.Channel.GetAmendmentNoticeChangesByUniqueIdentifier(request);
        }
        
        public GetAmendmentNoticeChangesByUniqueIdentifierQueryResultSet GetAmendmentNoticeChangesByUniqueIdentifier(RequestMessageInfo Info, string RequestAmendmentUniqueIdentifer) {
            GetAmendmentNoticeChangesByUniqueIdentifierRequestMessage inValue = new GetAmendmentNoticeChangesByUniqueIdentifierRequestMessage();
            inValue.Info = Info;
            inValue.RequestAmendmentUniqueIdentifer = RequestAmendmentUniqueIdentifer;
            GetAmendmentNoticeChangesByUniqueIdentifierResponseMessage retVal = ((ITenderingService)(this)).GetAmendmentNoticeChangesByUniqueIdentifier(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetBiddersRepliesListByContractNoticeResponseMessage ITenderingService.GetBiddersRepliesListByContractNotice(GetBiddersRepliesListByContractNoticeRequestMessage request) {
            return base.Channel.GetBiddersRepliesListByContractNotice(request);
        }
        
        public ProcedureBiddersRepliesList GetBiddersRepliesListByContractNotice(string ContractNoticeUniqueIdentifier, System.Nullable<bool> GetAuditFields, RequestMessageInfo Info) {
            GetBiddersRepliesListByContractNoticeRequestMessage inValue = new GetBiddersRepliesListByContractNoticeRequestMessage();
            inValue.ContractNoticeUniqueIdentifier = ContractNoticeUniqueIdentifier;
            inValue.GetAuditFields = GetAuditFields;
            inValue.Info = Info;
            GetBiddersRepliesListByContractNoticeResponseMessage retVal = ((ITenderingService)(this)).GetBiddersRepliesListByContractNotice(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetContractNoticeByCodeInMarketplaceResponseMessage ITenderingService.GetContractNoticeByCodeInMarketplace(GetContractNoticeByCodeInMarketplaceRequestMessage request) {
            return base.Channel.GetContractNoticeByCodeInMarketplace(request);
        }
        
        public CustomListDataContractOfGetContractNoticeByCodeInMarketplaceQueryResultSety9LbUzzX GetContractNoticeByCodeInMarketplace(RequestMessageInfo Info, GetContractNoticeByCodeInMarketplaceQueryParameters QueryParameters) {
            GetContractNoticeByCodeInMarketplaceRequestMessage inValue = new GetContractNoticeByCodeInMarketplaceRequestMessage();
            inValue.Info = Info;
            inValue.QueryParameters = QueryParameters;
            GetContractNoticeByCodeInMarketplaceResponseMessage retVal = ((ITenderingService)(this)).GetContractNoticeByCodeInMarketplace(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetMessageByIdResponseMessage ITenderingService.GetMessageById(GetMessageByIdRequestMessage request) {
            return base.Channel.GetMessageById(request);
        }
        
        public Message GetMessageById(RequestMessageInfo Info, long MessageId) {
            GetMessageByIdRequestMessage inValue = new GetMessageByIdRequestMessage();
            inValue.Info = Info;
            inValue.MessageId = MessageId;
            GetMessageByIdResponseMessage retVal = ((ITenderingService)(this)).GetMessageById(inValue);
            return retVal.Message;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetProcedureLabelsResponseMessage ITenderingService.GetProcedureLabels(GetProcedureLabelsRequestMessage request) {
            return base.Channel.GetProcedureLabels(request);
        }
        
        public CustomListDataContractOfGetProcedureLabelsQueryResultSety9LbUzzX GetProcedureLabels(RequestMessageInfo Info, string[] ProcedureGuids) {
            GetProcedureLabelsRequestMessage inValue = new GetProcedureLabelsRequestMessage();
            inValue.Info = Info;
            inValue.ProcedureGuids = ProcedureGuids;
            GetProcedureLabelsResponseMessage retVal = ((ITenderingService)(this)).GetProcedureLabels(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        StaticTermGetAllResponseMessage ITenderingService.StaticTermGetAll(StaticTermGetAllRequestMessage request) {
            return base.Channel.StaticTermGetAll(request);
        }
        
        public CustomListDataContractOfStaticTermy9LbUzzX StaticTermGetAll(System.Nullable<bool> GetAuditFields, RequestMessageInfo Info) {
            StaticTermGetAllRequestMessage inValue = new StaticTermGetAllRequestMessage();
            inValue.GetAuditFields = GetAuditFields;
            inValue.Info = Info;
            StaticTermGetAllResponseMessage retVal = ((ITenderingService)(this)).StaticTermGetAll(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        InitContractNoticeViewModelResponseMessage ITenderingService.InitContractNoticeViewModel(InitContractNoticeViewModelRequestMessage request) {
            return base.Channel.InitContractNoticeViewModel(request);
        }
        
        public CustomListDataContractOfDocumentqORuuo0H InitContractNoticeViewModel(string Authority, RequestMessageInfo Info, long Notice, out System.Nullable<bool> CanReadContractNotice, out ContractNotice CurrentNotice, out CustomListDataContractOfstring DocumentsToUpload, out CategoryRefData MainClassification, out string ManagingAuthorityName, out CustomListDataContractOfAwardSupplierReportContractNoticeViewy9LbUzzX RelatedAwards) {
            InitContractNoticeViewModelRequestMessage inValue = new InitContractNoticeViewModelRequestMessage();
            inValue.Authority = Authority;
            inValue.Info = Info;
            inValue.Notice = Notice;
            InitContractNoticeViewModelResponseMessage retVal = ((ITenderingService)(this)).InitContractNoticeViewModel(inValue);
            CanReadContractNotice = retVal.CanReadContractNotice;
            CurrentNotice = retVal.CurrentNotice;
            DocumentsToUpload = retVal.DocumentsToUpload;
            MainClassification = retVal.MainClassification;
            ManagingAuthorityName = retVal.ManagingAuthorityName;
            RelatedAwards = retVal.RelatedAwards;
            return retVal.AwardDocuments;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ContractSearchQueryResponseMessage ITenderingService.ContractSearchQuery(ContractSearchQueryRequestMessage request) {
            return base.Channel.ContractSearchQuery(request);
        }
        
        public CustomListDataContractOfContractSearchQueryQueryResultSety9LbUzzX ContractSearchQuery(RequestMessageInfo Info, ContractSearchQueryQueryParameters QueryParameters) {
            ContractSearchQueryRequestMessage inValue = new ContractSearchQueryRequestMessage();
            inValue.Info = Info;
            inValue.QueryParameters = QueryParameters;
            ContractSearchQueryResponseMessage retVal = ((ITenderingService)(this)).ContractSearchQuery(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        StaticTermGetByIdResponseMessage ITenderingService.StaticTermGetById(StaticTermGetByIdRequestMessage request) {
            return base.Channel.StaticTermGetById(request);
        }
        
        public StaticTerm StaticTermGetById(System.Nullable<bool> GetAuditFields, long Id, RequestMessageInfo Info) {
            StaticTermGetByIdRequestMessage inValue = new StaticTermGetByIdRequestMessage();
            inValue.GetAuditFields = GetAuditFields;
            inValue.Id = Id;
            inValue.Info = Info;
            StaticTermGetByIdResponseMessage retVal = ((ITenderingService)(this)).StaticTermGetById(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        NumericTermGetByIdResponseMessage ITenderingService.NumericTermGetById(NumericTermGetByIdRequestMessage request) {
            return base.Channel.NumericTermGetById(request);
        }
        
        public NumericTerm NumericTermGetById(System.Nullable<bool> GetAuditFields, long Id, RequestMessageInfo Info) {
            NumericTermGetByIdRequestMessage inValue = new NumericTermGetByIdRequestMessage();
            inValue.GetAuditFields = GetAuditFields;
            inValue.Id = Id;
            inValue.Info = Info;
            NumericTermGetByIdResponseMessage retVal = ((ITenderingService)(this)).NumericTermGetById(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        InitContractNoticeManagementIFrameModelResponseMessage ITenderingService.InitContractNoticeManagementIFrameModel(InitContractNoticeManagementIFrameModelRequestMessage request) {
            return base.Channel.InitContractNoticeManagementIFrameModel(request);
        }
        
        public string InitContractNoticeManagementIFrameModel(string ControllerScreenCode, RequestMessageInfo Info, ContractNoticePrivateSearchParameters InitialSearchParameters, string LoggedUserCode, string PerpectiveName, out CustomListDataContractOfContractNoticeStateDataContract17Ai1v93 ContractNoticeStates, out System.Nullable<int> CurrentPagingStyle, out CustomListDataContractOfQueryResultColumnROeQFJvj CustomQueryColumns, out CustomListDataContractOfQueryResultRowROeQFJvj CustomQueryResult, out System.Nullable<bool> CustomSearchMode, out System.Nullable<bool> DisplayAdvancedParams, out System.Nullable<int> EndIndex, out string ExternalId, out CustomListDataContractOfFolderjLLwkENh ExtraFolders, out string LanguageCode, out string LogicalId, out CustomListDataContractOfContractNoticePrivateSearchResultSety9LbUzzX MatchingResult, out System.Nullable<int> PageNumber, out ContractNoticePrivateSearchParameters SearchCriteria, out System.Nullable<bool> SearchExecuted, out Folder SelectedFolder, out System.Nullable<int> StartIndex) {
            InitContractNoticeManagementIFrameModelRequestMessage inValue = new InitContractNoticeManagementIFrameModelRequestMessage();
            inValue.ControllerScreenCode = ControllerScreenCode;
            inValue.Info = Info;
            inValue.InitialSearchParameters = InitialSearchParameters;
            inValue.LoggedUserCode = LoggedUserCode;
            inValue.PerpectiveName = PerpectiveName;
            InitContractNoticeManagementIFrameModelResponseMessage retVal = ((ITenderingService)(this)).InitContractNoticeManagementIFrameModel(inValue);
            ContractNoticeStates = retVal.ContractNoticeStates;
            CurrentPagingStyle = retVal.CurrentPagingStyle;
            CustomQueryColumns = retVal.CustomQueryColumns;
            CustomQueryResult = retVal.CustomQueryResult;
            CustomSearchMode = retVal.CustomSearchMode;
            DisplayAdvancedParams = retVal.DisplayAdvancedParams;
            EndIndex = retVal.EndIndex;
            ExternalId = retVal.ExternalId;
            ExtraFolders = retVal.ExtraFolders;
            LanguageCode = retVal.LanguageCode;
            LogicalId = retVal.LogicalId;
            MatchingResult = retVal.MatchingResult;
            PageNumber = retVal.PageNumber;
            SearchCriteria = retVal.SearchCriteria;
            SearchExecuted = retVal.SearchExecuted;
            SelectedFolder = retVal.SelectedFolder;
            StartIndex = retVal.StartIndex;
            return retVal.CompanyCode;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAllContractsForCompanyResponseMessage ITenderingService.GetAllContractsForCompany(GetAllContractsForCompanyRequestMessage request) {
            return base.Channel.GetAllContractsForCompany(request);
        }
        
        public CustomListDataContractOfContractNoticey9LbUzzX GetAllContractsForCompany(string CompanyCode, System.Nullable<bool> GetAuditFields, RequestMessageInfo Info) {
            GetAllContractsForCompanyRequestMessage inValue = new GetAllContractsForCompanyRequestMessage();
            inValue.CompanyCode = CompanyCode;
            inValue.GetAuditFields = GetAuditFields;
            inValue.Info = Info;
            GetAllContractsForCompanyResponseMessage retVal = ((ITenderingService)(this)).GetAllContractsForCompany(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetBiddersRepliesListByIdResponseMessage ITenderingService.GetBiddersRepliesListById(GetBiddersRepliesListByIdRequestMessage request) {
            return base.Channel.GetBiddersRepliesListById(request);
        }
        
        public ProcedureBiddersRepliesList GetBiddersRepliesListById(System.Nullable<bool> GetAuditFields, RequestMessageInfo Info, long ProcedureBiddersRepliesListId) {
            GetBiddersRepliesListByIdRequestMessage inValue = new GetBiddersRepliesListByIdRequestMessage();
            inValue.GetAuditFields = GetAuditFields;
            inValue.Info = Info;
            inValue.ProcedureBiddersRepliesListId = ProcedureBiddersRepliesListId;
            GetBiddersRepliesListByIdResponseMessage retVal = ((ITenderingService)(this)).GetBiddersRepliesListById(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AuctionDescriptionUserAttributeGetAllResponseMessage ITenderingService.AuctionDescriptionUserAttributeGetAll(AuctionDescriptionUserAttributeGetAllRequestMessage request) {
            return base.Channel.AuctionDescriptionUserAttributeGetAll(request);
        }
        
        public CustomListDataContractOfAuctionDescriptionUserAttributey9LbUzzX AuctionDescriptionUserAttributeGetAll(System.Nullable<bool> GetAuditFields, RequestMessageInfo Info) {
            AuctionDescriptionUserAttributeGetAllRequestMessage inValue = new AuctionDescriptionUserAttributeGetAllRequestMessage();
            inValue.GetAuditFields = GetAuditFields;
            inValue.Info = Info;
            AuctionDescriptionUserAttributeGetAllResponseMessage retVal = ((ITenderingService)(this)).AuctionDescriptionUserAttributeGetAll(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateContractNoticeSearchParametersResponseMessage ITenderingService.UpdateContractNoticeSearchParameters(UpdateContractNoticeSearchParametersRequestMessage request) {
            return base.Channel.UpdateContractNoticeSearchParameters(request);
        }
        
        public ContractNotice UpdateContractNoticeSearchParameters(System.Nullable<bool> GetAuditFields, RequestMessageInfo Info, bool IsPublic, string RequestUniqueIdentifier, bool ShowAwardDetailsOnPublicSearch) {
            UpdateContractNoticeSearchParametersRequestMessage inValue = new UpdateContractNoticeSearchParametersRequestMessage();
            inValue.GetAuditFields = GetAuditFields;
            inValue.Info = Info;
            inValue.IsPublic = IsPublic;
            inValue.RequestUniqueIdentifier = RequestUniqueIdentifier;
            inValue.ShowAwardDetailsOnPublicSearch = ShowAwardDetailsOnPublicSearch;
            UpdateContractNoticeSearchParametersResponseMessage retVal = ((ITenderingService)(this)).UpdateContractNoticeSearchParameters(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetRoundByAuctionIdResponseMessage ITenderingService.GetRoundByAuctionId(GetRoundByAuctionIdRequestMessage request) {
            return base.Channel.GetRoundByAuctionId(request);
        }
        
        public CustomListDataContractOfAuctionRoundy9LbUzzX GetRoundByAuctionId(long AuctionId, System.Nullable<bool> GetAuditFields, RequestMessageInfo Info) {
            GetRoundByAuctionIdRequestMessage inValue = new GetRoundByAuctionIdRequestMessage();
            inValue.AuctionId = AuctionId;
            inValue.GetAuditFields = GetAuditFields;
            inValue.Info = Info;
            GetRoundByAuctionIdResponseMessage retVal = ((ITenderingService)(this)).GetRoundByAuctionId(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CUDNumericTermResponseMessage ITenderingService.CUDNumericTerm(CUDNumericTermRequestMessage request) {
            return base.Channel.CUDNumericTerm(request);
        }
        
        public CustomListDataContractOfNumericTermy9LbUzzX CUDNumericTerm(CustomListDataContractOfNumericTermCreatey9LbUzzX EntitiesToCreate, CustomListDataContractOflong EntitiesToDelete, CustomListDataContractOfNumericTermUpdatey9LbUzzX EntitiesToUpdate, RequestMessageInfo Info, out CustomListDataContractOfNumericTermy9LbUzzX UpdatedEntities) {
            CUDNumericTermRequestMessage inValue = new CUDNumericTermRequestMessage();
            inValue.EntitiesToCreate = EntitiesToCreate;
            inValue.EntitiesToDelete = EntitiesToDelete;
            inValue.EntitiesToUpdate = EntitiesToUpdate;
            inValue.Info = Info;
            CUDNumericTermResponseMessage retVal = ((ITenderingService)(this)).CUDNumericTerm(inValue);
            UpdatedEntities = retVal.UpdatedEntities;
            return retVal.CreatedEntities;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ContractNoticeGetUniqueIdentifierResponseMessage ITenderingService.ContractNoticeGetUniqueIdentifier(ContractNoticeGetUniqueIdentifierRequestMessage request) {
            return base.Channel.ContractNoticeGetUniqueIdentifier(request);
        }
        
        public ContractNoticeGetUniqueIdentifierQueryResultSet ContractNoticeGetUniqueIdentifier(RequestMessageInfo Info, ContractNoticeGetUniqueIdentifierQueryParameters QueryParameters) {
            ContractNoticeGetUniqueIdentifierRequestMessage inValue = new ContractNoticeGetUniqueIdentifierRequestMessage();
            inValue.Info = Info;
            inValue.QueryParameters = QueryParameters;
            ContractNoticeGetUniqueIdentifierResponseMessage retVal = ((ITenderingService)(this)).ContractNoticeGetUniqueIdentifier(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetUnappliedAmendmentNoticesResponseMessage ITenderingService.GetUnappliedAmendmentNotices(GetUnappliedAmendmentNoticesRequestMessage request) {
            return base.Channel.GetUnappliedAmendmentNotices(request);
        }
        
        public CustomListDataContractOfGetUnappliedAmendmentNoticesQueryResultSety9LbUzzX GetUnappliedAmendmentNotices(int CurrentReplyVersion, RequestMessageInfo Info, string ProcedureRequestUniqueIdentifier) {
            GetUnappliedAmendmentNoticesRequestMessage inValue = new GetUnappliedAmendmentNoticesRequestMessage();
            inValue.CurrentReplyVersion = CurrentReplyVersion;
            inValue.Info = Info;
            inValue.ProcedureRequestUniqueIdentifier = ProcedureRequestUniqueIdentifier;
            GetUnappliedAmendmentNoticesResponseMessage retVal = ((ITenderingService)(this)).GetUnappliedAmendmentNotices(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SaveContractNoticeAccessListResponseMessage ITenderingService.SaveContractNoticeAccessList(SaveContractNoticeAccessListRequestMessage request) {
            return base.Channel.SaveContractNoticeAccessList(request);
        }
        
        public ContractNotice SaveContractNoticeAccessList(string CNUniqueIdentifier, CustomListDataContractOfstring CompanyCodeList, RequestMessageInfo Info, out bool Success) {
            SaveContractNoticeAccessListRequestMessage inValue = new SaveContractNoticeAccessListRequestMessage();
            inValue.CNUniqueIdentifier = CNUniqueIdentifier;
            inValue.CompanyCodeList = CompanyCodeList;
            inValue.Info = Info;
            SaveContractNoticeAccessListResponseMessage retVal = ((ITenderingService)(this)).SaveContractNoticeAccessList(inValue);
            Success = retVal.Success;
            return retVal.ContractNotice;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PublishRepliesListResponseMessage ITenderingService.PublishRepliesList(PublishRepliesListRequestMessage request) {
            return base.Channel.PublishRepliesList(request);
        }
        
        public string PublishRepliesList(RequestMessageInfo Info, ProcedureBiddersRepliesList RepliesList, string RequestUniqueIdentifier, out bool Success) {
            PublishRepliesListRequestMessage inValue = new PublishRepliesListRequestMessage();
            inValue.Info = Info;
            inValue.RepliesList = RepliesList;
            inValue.RequestUniqueIdentifier = RequestUniqueIdentifier;
            PublishRepliesListResponseMessage retVal = ((ITenderingService)(this)).PublishRepliesList(inValue);
            Success = retVal.Success;
            return retVal.ErrorMessage;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ContractNoticePrivateSearchResponseMessage ITenderingService.ContractNoticePrivateSearch(ContractNoticePrivateSearchRequestMessage request) {
            return base.Channel.ContractNoticePrivateSearch(request);
        }
        
        public CustomListDataContractOfContractNoticePrivateSearchQueryResultSety9LbUzzX ContractNoticePrivateSearch(RequestMessageInfo Info, ContractNoticePrivateSearchQueryParameters QueryParameters) {
            ContractNoticePrivateSearchRequestMessage inValue = new ContractNoticePrivateSearchRequestMessage();
            inValue.Info = Info;
            inValue.QueryParameters = QueryParameters;
            ContractNoticePrivateSearchResponseMessage retVal = ((ITenderingService)(this)).ContractNoticePrivateSearch(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ProcedureBiddersRepliesListItemGetByIdResponseMessage ITenderingService.ProcedureBiddersRepliesListItemGetById(ProcedureBiddersRepliesListItemGetByIdRequestMessage request) {
            return base.Channel.ProcedureBiddersRepliesListItemGetById(request);
        }
        
        public ProcedureBiddersRepliesListItem ProcedureBiddersRepliesListItemGetById(System.Nullable<bool> GetAuditFields, long Id, RequestMessageInfo Info) {
            ProcedureBiddersRepliesListItemGetByIdRequestMessage inValue = new ProcedureBiddersRepliesListItemGetByIdRequestMessage();
            inValue.GetAuditFields = GetAuditFields;
            inValue.Id = Id;
            inValue.Info = Info;
            ProcedureBiddersRepliesListItemGetByIdResponseMessage retVal = ((ITenderingService)(this)).ProcedureBiddersRepliesListItemGetById(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        NotifyInvitedSuppliersResponseMessage ITenderingService.NotifyInvitedSuppliers(NotifyInvitedSuppliersRequestMessage request) {
            return base.Channel.NotifyInvitedSuppliers(request);
        }
        
        public bool NotifyInvitedSuppliers(CustomListDataContractOfPartyy9LbUzzX AddedParties, ContractNotice ContractNotice, RequestMessageInfo Info, string RequestUniqueIdentifier) {
            NotifyInvitedSuppliersRequestMessage inValue = new NotifyInvitedSuppliersRequestMessage();
            inValue.AddedParties = AddedParties;
            inValue.ContractNotice = ContractNotice;
            inValue.Info = Info;
            inValue.RequestUniqueIdentifier = RequestUniqueIdentifier;
            NotifyInvitedSuppliersResponseMessage retVal = ((ITenderingService)(this)).NotifyInvitedSuppliers(inValue);
            return retVal.Success;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CUDAuctionRoundUserAttributeResponseMessage ITenderingService.CUDAuctionRoundUserAttribute(CUDAuctionRoundUserAttributeRequestMessage request) {
            return base.Channel.CUDAuctionRoundUserAttribute(request);
        }
        
        public CustomListDataContractOfAuctionRoundUserAttributey9LbUzzX CUDAuctionRoundUserAttribute(CustomListDataContractOfAuctionRoundUserAttributeCreatey9LbUzzX EntitiesToCreate, CustomListDataContractOflong EntitiesToDelete, CustomListDataContractOfAuctionRoundUserAttributeUpdatey9LbUzzX EntitiesToUpdate, RequestMessageInfo Info, out CustomListDataContractOfAuctionRoundUserAttributey9LbUzzX UpdatedEntities) {
            CUDAuctionRoundUserAttributeRequestMessage inValue = new CUDAuctionRoundUserAttributeRequestMessage();
            inValue.EntitiesToCreate = EntitiesToCreate;
            inValue.EntitiesToDelete = EntitiesToDelete;
            inValue.EntitiesToUpdate = EntitiesToUpdate;
            inValue.Info = Info;
            CUDAuctionRoundUserAttributeResponseMessage retVal = ((ITenderingService)(this)).CUDAuctionRoundUserAttribute(inValue);
            UpdatedEntities = retVal.UpdatedEntities;
            return retVal.CreatedEntities;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AuctionRoundUserAttributeGetAllResponseMessage ITenderingService.AuctionRoundUserAttributeGetAll(AuctionRoundUserAttributeGetAllRequestMessage request) {
            return base.Channel.AuctionRoundUserAttributeGetAll(request);
        }
        
        public CustomListDataContractOfAuctionRoundUserAttributey9LbUzzX AuctionRoundUserAttributeGetAll(System.Nullable<bool> GetAuditFields, RequestMessageInfo Info) {
            AuctionRoundUserAttributeGetAllRequestMessage inValue = new AuctionRoundUserAttributeGetAllRequestMessage();
            inValue.GetAuditFields = GetAuditFields;
            inValue.Info = Info;
            AuctionRoundUserAttributeGetAllResponseMessage retVal = ((ITenderingService)(this)).AuctionRoundUserAttributeGetAll(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ContractNoticeGetAllContractsForCompanyResponseMessage ITenderingService.ContractNoticeGetAllContractsForCompany(ContractNoticeGetAllContractsForCompanyRequestMessage request) {
            return base.Channel.ContractNoticeGetAllContractsForCompany(request);
        }
        
        public CustomListDataContractOfContractNoticeLookUpy9LbUzzX ContractNoticeGetAllContractsForCompany(string CompanyCode, System.Nullable<bool> GetAuditFields, RequestMessageInfo Info, string InputText, System.Nullable<System.DateTime> PublishDateFromEndInterval, System.Nullable<System.DateTime> PublishDateFromStartInterval) {
            ContractNoticeGetAllContractsForCompanyRequestMessage inValue = new ContractNoticeGetAllContractsForCompanyRequestMessage();
            inValue.CompanyCode = CompanyCode;
            inValue.GetAuditFields = GetAuditFields;
            inValue.Info = Info;
            inValue.InputText = InputText;
            inValue.PublishDateFromEndInterval = PublishDateFromEndInterval;
            inValue.PublishDateFromStartInterval = PublishDateFromStartInterval;
            ContractNoticeGetAllContractsForCompanyResponseMessage retVal = ((ITenderingService)(this)).ContractNoticeGetAllContractsForCompany(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetContractNoticeMessagesResponseMessage ITenderingService.GetContractNoticeMessages(GetContractNoticeMessagesRequestMessage request) {
            return base.Channel.GetContractNoticeMessages(request);
        }
        
        public CustomListDataContractOfGetContractNoticeMessagesQueryResultSety9LbUzzX GetContractNoticeMessages(RequestMessageInfo Info, GetContractNoticeMessagesQueryParameters QueryParameters) {
            GetContractNoticeMessagesRequestMessage inValue = new GetContractNoticeMessagesRequestMessage();
            inValue.Info = Info;
            inValue.QueryParameters = QueryParameters;
            GetContractNoticeMessagesResponseMessage retVal = ((ITenderingService)(this)).GetContractNoticeMessages(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesIntervalResponseMessage ITenderingService.GetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesInterval(GetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesIntervalRequestMessage request) {
            return base.Channel.GetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesInterval(request);
        }
        
        public CustomListDataContractOfGetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesIntervalQueryResultSety9LbUzzX GetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesInterval(RequestMessageInfo Info, System.Nullable<System.DateTime> ReplySubmissionDeadlineFrom, System.Nullable<System.DateTime> ReplySubmissionDeadlineTo) {
            GetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesIntervalRequestMessage inValue = new GetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesIntervalRequestMessage();
            inValue.Info = Info;
            inValue.ReplySubmissionDeadlineFrom = ReplySubmissionDeadlineFrom;
            inValue.ReplySubmissionDeadlineTo = ReplySubmissionDeadlineTo;
            GetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesIntervalResponseMessage retVal = ((ITenderingService)(this)).GetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesInterval(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CloseContractForRepliesResponseMessage ITenderingService.CloseContractForReplies(CloseContractForRepliesRequestMessage request) {
            return base.Channel.CloseContractForReplies(request);
        }
        
        public bool CloseContractForReplies(System.DateTime CloseDateTime, RequestMessageInfo Info, string RequestUniqueIdentifier) {
            CloseContractForRepliesRequestMessage inValue = new CloseContractForRepliesRequestMessage();
            inValue.CloseDateTime = CloseDateTime;
            inValue.Info = Info;
            inValue.RequestUniqueIdentifier = RequestUniqueIdentifier;
            CloseContractForRepliesResponseMessage retVal = ((ITenderingService)(this)).CloseContractForReplies(inValue);
            return retVal.Success;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CancelContractNoticeResponseMessage ITenderingService.CancelContractNotice(CancelContractNoticeRequestMessage request) {
            return base.Channel.CancelContractNotice(request);
        }
        
        public bool CancelContractNotice(System.DateTime CancelDateTime, string CancelReason, RequestMessageInfo Info, string RequestUniqueIdentifier) {
            CancelContractNoticeRequestMessage inValue = new CancelContractNoticeRequestMessage();
            inValue.CancelDateTime = CancelDateTime;
            inValue.CancelReason = CancelReason;
            inValue.Info = Info;
            inValue.RequestUniqueIdentifier = RequestUniqueIdentifier;
            CancelContractNoticeResponseMessage retVal = ((ITenderingService)(this)).CancelContractNotice(inValue);
            return retVal.Success;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CUDContractNoticeAccessListResponseMessage ITenderingService.CUDContractNoticeAccessList(CUDContractNoticeAccessListRequestMessage request) {
            return base.Channel.CUDContractNoticeAccessList(request);
        }
        
        public CustomListDataContractOfContractNoticeAccessListy9LbUzzX CUDContractNoticeAccessList(CustomListDataContractOfContractNoticeAccessListCreatey9LbUzzX EntitiesToCreate, CustomListDataContractOflong EntitiesToDelete, CustomListDataContractOfContractNoticeAccessListUpdatey9LbUzzX EntitiesToUpdate, RequestMessageInfo Info, out CustomListDataContractOfContractNoticeAccessListy9LbUzzX UpdatedEntities) {
            CUDContractNoticeAccessListRequestMessage inValue = new CUDContractNoticeAccessListRequestMessage();
            inValue.EntitiesToCreate = EntitiesToCreate;
            inValue.EntitiesToDelete = EntitiesToDelete;
            inValue.EntitiesToUpdate = EntitiesToUpdate;
            inValue.Info = Info;
            CUDContractNoticeAccessListResponseMessage retVal = ((ITenderingService)(this)).CUDContractNoticeAccessList(inValue);
            UpdatedEntities = retVal.UpdatedEntities;
            return retVal.CreatedEntities;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ContractNoticeSearchResponseMessage ITenderingService.ContractNoticeSearch(ContractNoticeSearchRequestMessage request) {
            return base.Channel.ContractNoticeSearch(request);
        }
        
        public CustomListDataContractOfContractNoticeSearchQueryResultSety9LbUzzX ContractNoticeSearch(RequestMessageInfo Info, ContractNoticeSearchQueryParameters QueryParameters) {
            ContractNoticeSearchRequestMessage inValue = new ContractNoticeSearchRequestMessage();
            inValue.Info = Info;
            inValue.QueryParameters = QueryParameters;
            ContractNoticeSearchResponseMessage retVal = ((ITenderingService)(this)).ContractNoticeSearch(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetContractByContractUniqueIdentifierResponseMessage ITenderingService.GetContractByContractUniqueIdentifier(GetContractByContractUniqueIdentifierRequestMessage request) {
            return base.Channel.GetContractByContractUniqueIdentifier(request);
        }
        
        public ContractNotice GetContractByContractUniqueIdentifier(System.Nullable<bool> GetAuditFields, RequestMessageInfo Info, string UniqueIdentifier) {
            GetContractByContractUniqueIdentifierRequestMessage inValue = new GetContractByContractUniqueIdentifierRequestMessage();
            inValue.GetAuditFields = GetAuditFields;
            inValue.Info = Info;
            inValue.UniqueIdentifier = UniqueIdentifier;
            GetContractByContractUniqueIdentifierResponseMessage retVal = ((ITenderingService)(this)).GetContractByContractUniqueIdentifier(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ContractNoticePublicSearchResponseMessage ITenderingService.ContractNoticePublicSearch(ContractNoticePublicSearchRequestMessage request) {
            return base.Channel.ContractNoticePublicSearch(request);
        }
        
        public CustomListDataContractOfContractNoticePrivateSearchResultSety9LbUzzX ContractNoticePublicSearch(RequestMessageInfo Info, ContractNoticePrivateSearchParameters QueryParameters) {
            ContractNoticePublicSearchRequestMessage inValue = new ContractNoticePublicSearchRequestMessage();
            inValue.Info = Info;
            inValue.QueryParameters = QueryParameters;
            ContractNoticePublicSearchResponseMessage retVal = ((ITenderingService)(this)).ContractNoticePublicSearch(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CUDAuctionDescriptionResponseMessage ITenderingService.CUDAuctionDescription(CUDAuctionDescriptionRequestMessage request) {
            return base.Channel.CUDAuctionDescription(request);
        }
        
        public CustomListDataContractOfAuctionDescriptiony9LbUzzX CUDAuctionDescription(CustomListDataContractOfAuctionDescriptionCreatey9LbUzzX EntitiesToCreate, CustomListDataContractOflong EntitiesToDelete, CustomListDataContractOfAuctionDescriptionUpdatey9LbUzzX EntitiesToUpdate, RequestMessageInfo Info, out CustomListDataContractOfAuctionDescriptiony9LbUzzX UpdatedEntities) {
            CUDAuctionDescriptionRequestMessage inValue = new CUDAuctionDescriptionRequestMessage();
            inValue.EntitiesToCreate = EntitiesToCreate;
            inValue.EntitiesToDelete = EntitiesToDelete;
            inValue.EntitiesToUpdate = EntitiesToUpdate;
            inValue.Info = Info;
            CUDAuctionDescriptionResponseMessage retVal = ((ITenderingService)(this)).CUDAuctionDescription(inValue);
            UpdatedEntities = retVal.UpdatedEntities;
            return retVal.CreatedEntities;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetContractNoticeRefByRequestUniqueIdentifierResponseMessage ITenderingService.GetContractNoticeRefByRequestUniqueIdentifier(GetContractNoticeRefByRequestUniqueIdentifierRequestMessage request) {
            return base.Channel.GetContractNoticeRefByRequestUniqueIdentifier(request);
        }
        
        public GetContractNoticeRefByRequestUniqueIdentifierQueryResultSet GetContractNoticeRefByRequestUniqueIdentifier(RequestMessageInfo Info, GetContractNoticeRefByRequestUniqueIdentifierQueryParameters QueryParameters) {
            GetContractNoticeRefByRequestUniqueIdentifierRequestMessage inValue = new GetContractNoticeRefByRequestUniqueIdentifierRequestMessage();
            inValue.Info = Info;
            inValue.QueryParameters = QueryParameters;
            GetContractNoticeRefByRequestUniqueIdentifierResponseMessage retVal = ((ITenderingService)(this)).GetContractNoticeRefByRequestUniqueIdentifier(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetNegotiationRoundNoticeByCodeInMarketplaceResponseMessage ITenderingService.GetNegotiationRoundNoticeByCodeInMarketplace(GetNegotiationRoundNoticeByCodeInMarketplaceRequestMessage request) {
            return base.Channel.GetNegotiationRoundNoticeByCodeInMarketplace(request);
        }
        
        public CustomListDataContractOfGetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSety9LbUzzX GetNegotiationRoundNoticeByCodeInMarketplace(RequestMessageInfo Info, GetNegotiationRoundNoticeByCodeInMarketplaceQueryParameters QueryParameters) {
            GetNegotiationRoundNoticeByCodeInMarketplaceRequestMessage inValue = new GetNegotiationRoundNoticeByCodeInMarketplaceRequestMessage();
            inValue.Info = Info;
            inValue.QueryParameters = QueryParameters;
            GetNegotiationRoundNoticeByCodeInMarketplaceResponseMessage retVal = ((ITenderingService)(this)).GetNegotiationRoundNoticeByCodeInMarketplace(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SuspendContractResponseMessage ITenderingService.SuspendContract(SuspendContractRequestMessage request) {
            return base.Channel.SuspendContract(request);
        }
        
        public bool SuspendContract(RequestMessageInfo Info, string Receipt, string RequestUniqueIdentifier, string SuspensionReason) {
            SuspendContractRequestMessage inValue = new SuspendContractRequestMessage();
            inValue.Info = Info;
            inValue.Receipt = Receipt;
            inValue.RequestUniqueIdentifier = RequestUniqueIdentifier;
            inValue.SuspensionReason = SuspensionReason;
            SuspendContractResponseMessage retVal = ((ITenderingService)(this)).SuspendContract(inValue);
            return retVal.Success;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddMessageToContractNoticeResponseMessage ITenderingService.AddMessageToContractNotice(AddMessageToContractNoticeRequestMessage request) {
            return base.Channel.AddMessageToContractNotice(request);
        }
        
        public bool AddMessageToContractNotice(RequestMessageInfo Info, string ProcedureRequestUniqueIdentifier, Message PublicMessage) {
            AddMessageToContractNoticeRequestMessage inValue = new AddMessageToContractNoticeRequestMessage();
            inValue.Info = Info;
            inValue.ProcedureRequestUniqueIdentifier = ProcedureRequestUniqueIdentifier;
            inValue.PublicMessage = PublicMessage;
            AddMessageToContractNoticeResponseMessage retVal = ((ITenderingService)(this)).AddMessageToContractNotice(inValue);
            return retVal.Success;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PublishAmendmentResponseMessage ITenderingService.PublishAmendment(PublishAmendmentRequestMessage request) {
            return base.Channel.PublishAmendment(request);
        }
        
        public bool PublishAmendment(string AmendmentDispatchText, RequestMessageInfo Info, string NewQuestionnaire, string ProcedureRequestUniqueIdentifier, FenlalioReceipt Receipt, string RequestAmendment, string RequestAmendmentUniqueIdentifier, ContractNotice UpdatedContractNotice) {
            PublishAmendmentRequestMessage inValue = new PublishAmendmentRequestMessage();
            inValue.AmendmentDispatchText = AmendmentDispatchText;
            inValue.Info = Info;
            inValue.NewQuestionnaire = NewQuestionnaire;
            inValue.ProcedureRequestUniqueIdentifier = ProcedureRequestUniqueIdentifier;
            inValue.Receipt = Receipt;
            inValue.RequestAmendment = RequestAmendment;
            inValue.RequestAmendmentUniqueIdentifier = RequestAmendmentUniqueIdentifier;
            inValue.UpdatedContractNotice = UpdatedContractNotice;
            PublishAmendmentResponseMessage retVal = ((ITenderingService)(this)).PublishAmendment(inValue);
            return retVal.Success;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UnsuspendContractResponseMessage ITenderingService.UnsuspendContract(UnsuspendContractRequestMessage request) {
            return base.Channel.UnsuspendContract(request);
        }
        
        public bool UnsuspendContract(RequestMessageInfo Info, string RequestUniqueIdentifier) {
            UnsuspendContractRequestMessage inValue = new UnsuspendContractRequestMessage();
            inValue.Info = Info;
            inValue.RequestUniqueIdentifier = RequestUniqueIdentifier;
            UnsuspendContractResponseMessage retVal = ((ITenderingService)(this)).UnsuspendContract(inValue);
            return retVal.Success;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetContractByRequestUniqueIdentifierResponseMessage ITenderingService.GetContractByRequestUniqueIdentifier(GetContractByRequestUniqueIdentifierRequestMessage request) {
            return base.Channel.GetContractByRequestUniqueIdentifier(request);
        }
        
        public ContractNotice GetContractByRequestUniqueIdentifier(System.Nullable<bool> GetAuditFields, RequestMessageInfo Info, string RequestUniqueIdentifier) {
            GetContractByRequestUniqueIdentifierRequestMessage inValue = new GetContractByRequestUniqueIdentifierRequestMessage();
            inValue.GetAuditFields = GetAuditFields;
            inValue.Info = Info;
            inValue.RequestUniqueIdentifier = RequestUniqueIdentifier;
            GetContractByRequestUniqueIdentifierResponseMessage retVal = ((ITenderingService)(this)).GetContractByRequestUniqueIdentifier(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetPartyByUniqueIdentifierResponseMessage ITenderingService.GetPartyByUniqueIdentifier(GetPartyByUniqueIdentifierRequestMessage request) {
            return base.Channel.GetPartyByUniqueIdentifier(request);
        }
        
        public Party GetPartyByUniqueIdentifier(System.Nullable<bool> GetAuditFields, RequestMessageInfo Info, string PartyUniqueIdentifier) {
            GetPartyByUniqueIdentifierRequestMessage inValue = new GetPartyByUniqueIdentifierRequestMessage();
            inValue.GetAuditFields = GetAuditFields;
            inValue.Info = Info;
            inValue.PartyUniqueIdentifier = PartyUniqueIdentifier;
            GetPartyByUniqueIdentifierResponseMessage retVal = ((ITenderingService)(this)).GetPartyByUniqueIdentifier(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetPublicContractNoticeResponseMessage ITenderingService.GetPublicContractNotice(GetPublicContractNoticeRequestMessage request) {
            return base.Channel.GetPublicContractNotice(request);
        }
        
        public ContractNotice GetPublicContractNotice(RequestMessageInfo Info, GetPublicContractNoticeQueryParameters QueryParameters) {
            GetPublicContractNoticeRequestMessage inValue = new GetPublicContractNoticeRequestMessage();
            inValue.Info = Info;
            inValue.QueryParameters = QueryParameters;
            GetPublicContractNoticeResponseMessage retVal = ((ITenderingService)(this)).GetPublicContractNotice(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetContractNoticeForLeadDetailResponseMessage ITenderingService.GetContractNoticeForLeadDetail(GetContractNoticeForLeadDetailRequestMessage request) {
            return base.Channel.GetContractNoticeForLeadDetail(request);
        }
        
        public GetContractNoticeForLeadDetailQueryResultSet GetContractNoticeForLeadDetail(RequestMessageInfo Info, GetContractNoticeForLeadDetailQueryParameters QueryParameters) {
            GetContractNoticeForLeadDetailRequestMessage inValue = new GetContractNoticeForLeadDetailRequestMessage();
            inValue.Info = Info;
            inValue.QueryParameters = QueryParameters;
            GetContractNoticeForLeadDetailResponseMessage retVal = ((ITenderingService)(this)).GetContractNoticeForLeadDetail(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PublishBiddersListResponseMessage ITenderingService.PublishBiddersList(PublishBiddersListRequestMessage request) {
            return base.Channel.PublishBiddersList(request);
        }
        
        public string PublishBiddersList(ProcedureBiddersRepliesList BiddersList, RequestMessageInfo Info, string RequestUniqueIdentifier, out bool Success) {
            PublishBiddersListRequestMessage inValue = new PublishBiddersListRequestMessage();
            inValue.BiddersList = BiddersList;
            inValue.Info = Info;
            inValue.RequestUniqueIdentifier = RequestUniqueIdentifier;
            PublishBiddersListResponseMessage retVal = ((ITenderingService)(this)).PublishBiddersList(inValue);
            Success = retVal.Success;
            return retVal.ErrorMessage;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSerialNumberFromCodeResponseMessage ITenderingService.GetSerialNumberFromCode(GetSerialNumberFromCodeRequestMessage request) {
            return base.Channel.GetSerialNumberFromCode(request);
        }
        
        public bool GetSerialNumberFromCode(string Code, RequestMessageInfo Info, CustomListDataContractOfanyType Terms, out string SerialNumber) {
            GetSerialNumberFromCodeRequestMessage inValue = new GetSerialNumberFromCodeRequestMessage();
            inValue.Code = Code;
            inValue.Info = Info;
            inValue.Terms = Terms;
            GetSerialNumberFromCodeResponseMessage retVal = ((ITenderingService)(this)).GetSerialNumberFromCode(inValue);
            SerialNumber = retVal.SerialNumber;
            return retVal.Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CUDContractEnvelopeResponseMessage ITenderingService.CUDContractEnvelope(CUDContractEnvelopeRequestMessage request) {
            return base.Channel.CUDContractEnvelope(request);
        }
        
        public CustomListDataContractOfContractEnvelopey9LbUzzX CUDContractEnvelope(CustomListDataContractOfContractEnvelopeCreatey9LbUzzX EntitiesToCreate, CustomListDataContractOflong EntitiesToDelete, CustomListDataContractOfContractEnvelopeUpdatey9LbUzzX EntitiesToUpdate, RequestMessageInfo Info, out CustomListDataContractOfContractEnvelopey9LbUzzX UpdatedEntities) {
            CUDContractEnvelopeRequestMessage inValue = new CUDContractEnvelopeRequestMessage();
            inValue.EntitiesToCreate = EntitiesToCreate;
            inValue.EntitiesToDelete = EntitiesToDelete;
            inValue.EntitiesToUpdate = EntitiesToUpdate;
            inValue.Info = Info;
            CUDContractEnvelopeResponseMessage retVal = ((ITenderingService)(this)).CUDContractEnvelope(inValue);
            UpdatedEntities = retVal.UpdatedEntities;
            return retVal.CreatedEntities;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CUDStaticTermResponseMessage ITenderingService.CUDStaticTerm(CUDStaticTermRequestMessage request) {
            return base.Channel.CUDStaticTerm(request);
        }
        
        public CustomListDataContractOfStaticTermy9LbUzzX CUDStaticTerm(CustomListDataContractOfStaticTermCreatey9LbUzzX EntitiesToCreate, CustomListDataContractOflong EntitiesToDelete, CustomListDataContractOfStaticTermUpdatey9LbUzzX EntitiesToUpdate, RequestMessageInfo Info, out CustomListDataContractOfStaticTermy9LbUzzX UpdatedEntities) {
            CUDStaticTermRequestMessage inValue = new CUDStaticTermRequestMessage();
            inValue.EntitiesToCreate = EntitiesToCreate;
            inValue.EntitiesToDelete = EntitiesToDelete;
            inValue.EntitiesToUpdate = EntitiesToUpdate;
            inValue.Info = Info;
            CUDStaticTermResponseMessage retVal = ((ITenderingService)(this)).CUDStaticTerm(inValue);
            UpdatedEntities = retVal.UpdatedEntities;
            return retVal.CreatedEntities;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddReceiptResponseMessage ITenderingService.AddReceipt(AddReceiptRequestMessage request) {
            return base.Channel.AddReceipt(request);
        }
        
        public bool AddReceipt(string ContractNoticeUniqueIdentifier, RequestMessageInfo Info, string ProcedureRequestUniqueIdentifier, FenlalioReceipt Receipt) {
            AddReceiptRequestMessage inValue = new AddReceiptRequestMessage();
            inValue.ContractNoticeUniqueIdentifier = ContractNoticeUniqueIdentifier;
            inValue.Info = Info;
            inValue.ProcedureRequestUniqueIdentifier = ProcedureRequestUniqueIdentifier;
            inValue.Receipt = Receipt;
            AddReceiptResponseMessage retVal = ((ITenderingService)(this)).AddReceipt(inValue);
            return retVal.Success;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetContractByRequestUniqueIdentifierWithNolockResponseMessage ITenderingService.GetContractByRequestUniqueIdentifierWithNolock(GetContractByRequestUniqueIdentifierWithNolockRequestMessage request) {
            return base.Channel.GetContractByRequestUniqueIdentifierWithNolock(request);
        }
        
        public ContractNotice GetContractByRequestUniqueIdentifierWithNolock(System.Nullable<bool> GetAuditFields, RequestMessageInfo Info, string RequestUniqueIdentifier) {
            GetContractByRequestUniqueIdentifierWithNolockRequestMessage inValue = new GetContractByRequestUniqueIdentifierWithNolockRequestMessage();
            inValue.GetAuditFields = GetAuditFields;
            inValue.Info = Info;
            inValue.RequestUniqueIdentifier = RequestUniqueIdentifier;
            GetContractByRequestUniqueIdentifierWithNolockResponseMessage retVal = ((ITenderingService)(this)).GetContractByRequestUniqueIdentifierWithNolock(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetBidsListDocumentsZipResponseMessage ITenderingService.GetBidsListDocumentsZip(GetBidsListDocumentsZipRequestMessage request) {
            return base.Channel.GetBidsListDocumentsZip(request);
        }
        
        public CustomListDataContractOfstring GetBidsListDocumentsZip(CustomListDataContractOflong BidsItemsIdList, string ContractNoticeUniqueIdentifier, RequestMessageInfo Info, out CustomListDataContractOfstring KeyLocationList, out CustomListDataContractOfstring OriginalFilenameList, out string ZIPFileName) {
            GetBidsListDocumentsZipRequestMessage inValue = new GetBidsListDocumentsZipRequestMessage();
            inValue.BidsItemsIdList = BidsItemsIdList;
            inValue.ContractNoticeUniqueIdentifier = ContractNoticeUniqueIdentifier;
            inValue.Info = Info;
            GetBidsListDocumentsZipResponseMessage retVal = ((ITenderingService)(this)).GetBidsListDocumentsZip(inValue);
            KeyLocationList = retVal.KeyLocationList;
            OriginalFilenameList = retVal.OriginalFilenameList;
            ZIPFileName = retVal.ZIPFileName;
            return retVal.FileIdList;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetNegotiationRoundNoticeByNegotiationRequestUniqueIdentifierResponseMessage ITenderingService.GetNegotiationRoundNoticeByNegotiationRequestUniqueIdentifier(GetNegotiationRoundNoticeByNegotiationRequestUniqueIdentifierRequestMessage request) {
            return base.Channel.GetNegotiationRoundNoticeByNegotiationRequestUniqueIdentifier(request);
        }
        
        public NegotiationRoundNotice GetNegotiationRoundNoticeByNegotiationRequestUniqueIdentifier(System.Nullable<bool> GetAuditFields, RequestMessageInfo Info, string NegotiationRequestUniqueIdentifier) {
            GetNegotiationRoundNoticeByNegotiationRequestUniqueIdentifierRequestMessage inValue = new GetNegotiationRoundNoticeByNegotiationRequestUniqueIdentifierRequestMessage();
            inValue.GetAuditFields = GetAuditFields;
            inValue.Info = Info;
            inValue.NegotiationRequestUniqueIdentifier = NegotiationRequestUniqueIdentifier;
            GetNegotiationRoundNoticeByNegotiationRequestUniqueIdentifierResponseMessage retVal = ((ITenderingService)(this)).GetNegotiationRoundNoticeByNegotiationRequestUniqueIdentifier(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CancelContractNoticeAfterPublishResponseMessage ITenderingService.CancelContractNoticeAfterPublish(CancelContractNoticeAfterPublishRequestMessage request) {
            return base.Channel.CancelContractNoticeAfterPublish(request);
        }
        
        public void CancelContractNoticeAfterPublish(string CancelCompanyCode, System.DateTime CancelDateTime, FenlalioReceipt CancelReceipt, string CancelUserCode, string ExternalComments, RequestMessageInfo Info, string InternalComments, string RequestUniqueIdentifier) {
            CancelContractNoticeAfterPublishRequestMessage inValue = new CancelContractNoticeAfterPublishRequestMessage();
            inValue.CancelCompanyCode = CancelCompanyCode;
            inValue.CancelDateTime = CancelDateTime;
            inValue.CancelReceipt = CancelReceipt;
            inValue.CancelUserCode = CancelUserCode;
            inValue.ExternalComments = ExternalComments;
            inValue.Info = Info;
            inValue.InternalComments = InternalComments;
            inValue.RequestUniqueIdentifier = RequestUniqueIdentifier;
            ((ITenderingService)(this)).CancelContractNoticeAfterPublish(inValue);
        }
    }
}
