namespace AlneDex.Community.Tendering.Client
{
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.alnedex.pt/community/Tendering", ConfigurationName="AlneDex.Community.Tendering.Client.ITenderingService")]
    public interface ITenderingService
    {
        
        // CODEGEN: Generating message contract since the operation Ping is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/Ping", ReplyAction="http://tempuri.org/IService/PingResponse")]
        PingResponse Ping(PingRequestMessage request);

        // CODEGEN: Generating message contract since the operation PingWithError is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/PingWithError", ReplyAction="http://tempuri.org/IService/PingWithErrorResponse")]
        PingWithErrorResponse PingWithError(PingWithErrorRequest request);

        // CODEGEN: Generating message contract since the operation IntegrationTest is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/IntegrationTest", ReplyAction="http://tempuri.org/IService/IntegrationTestResponse")]
        IntegrationTestResponse IntegrationTest(IntegrationTestRequest request);

        // CODEGEN: Generating message contract since the operation PublishNegotiationRoundNotice is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/PublishNegotiationRoundNotic" +
            "e", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/PublishNegotiationRoundNoti" +
            "ceResponse")]
        PublishNegotiationRoundNoticeResponseMessage PublishNegotiationRoundNotice(PublishNegotiationRoundNoticeRequestMessage request);

        // CODEGEN: Generating message contract since the operation ContractNoticeByPPI is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/ContractNoticeByPPI", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/ContractNoticeByPPIResp" +
            "onse")]
        ContractNoticeByPPIResponseMessage ContractNoticeByPPI(ContractNoticeByPPIRequestMessage request);

        // CODEGEN: Generating message contract since the operation CUDAuctionRound is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/CUDAuctionRound", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/CUDAuctionRoundRespo" +
            "nse")]
        CUDAuctionRoundResponseMessage CUDAuctionRound(CUDAuctionRoundRequestMessage request);

        // CODEGEN: Generating message contract since the operation ContractNoticeAccessListByCompanyCodeAndContractNotice is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/ContractNoticeAccessListB" +
            "yCompanyCodeAndContractNotice", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/ContractNoticeAccessListBy" +
            "CompanyCodeAndContractNoticeResponse")]
        ContractNoticeAccessListByCompanyCodeAndContractNoticeResponseMessage ContractNoticeAccessListByCompanyCodeAndContractNotice(ContractNoticeAccessListByCompanyCodeAndContractNoticeRequestMessage request);

        // CODEGEN: Generating message contract since the operation AuctionRoundUserAttributeGetById is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/AuctionRoundUserAttrib" +
            "uteGetById", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/AuctionRoundUserAttribut" +
            "eGetByIdResponse")]
        AuctionRoundUserAttributeGetByIdResponseMessage AuctionRoundUserAttributeGetById(AuctionRoundUserAttributeGetByIdRequestMessage request);

        // CODEGEN: Generating message contract since the operation GetAuctionByContractUniqueIdentifier is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/GetAuctionByContractUniq" +
            "ueIdentifier", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/GetAuctionByContractUniqu" +
            "eIdentifierResponse")]
        GetAuctionByContractUniqueIdentifierResponseMessage GetAuctionByContractUniqueIdentifier(GetAuctionByContractUniqueIdentifierRequestMessage request);

        // CODEGEN: Generating message contract since the operation GetContractNoticeReceiptsQuery is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/GetContractNoticeReceiptsQ" +
            "uery", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/GetContractNoticeReceiptsQ" +
            "ueryResponse")]
        GetContractNoticeReceiptsQueryResponseMessage GetContractNoticeReceiptsQuery(GetContractNoticeReceiptsQueryRequestMessage request);

        // CODEGEN: Generating message contract since the operation GetContractNoticeFullData is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/GetContractNoticeFullDat" +
            "a", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/GetContractNoticeFullData" +
            "Response")]
        GetContractNoticeFullDataResponseMessage GetContractNoticeFullData(GetContractNoticeFullDataRequestMessage request);

        // CODEGEN: Generating message contract since the operation GetContractNoticeCancelDataSupplierSideSimple is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/GetContractNoticeCancelD" +
            "ataSupplierSideSimple", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/GetContractNoticeCancelData" +
            "SupplierSideSimpleResponse")]
        GetContractNoticeCancelDataSupplierSideSimpleResponseMessage GetContractNoticeCancelDataSupplierSideSimple(GetContractNoticeCancelDataSupplierSideSimpleRequestMessage request);

        // CODEGEN: Generating message contract since the operation AuctionDescriptionUserAttributeGetById is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/AuctionDescriptionUserAtt" +
            "ributeGetById", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/AuctionDescriptionUser" +
            "AttributeGetByIdResponse")]
        AuctionDescriptionUserAttributeGetByIdResponseMessage AuctionDescriptionUserAttributeGetById(AuctionDescriptionUserAttributeGetByIdRequestMessage request);

        // CODEGEN: Generating message contract since the operation GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifier is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/GetNegotiationRoundNotic" +
            "esByBuyerDossierUniqueIdentifier", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/GetNegotiatio" +
            "nRoundNoticesByBuyerDossierUniqueIdentifierResponse")]
        GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierResponseMessage GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifier(GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierRequestMessage request);

        // CODEGEN: Generating message contract since the operation DateTermGetAll is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/DateTermGetAll", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/DateTermGetAllRe" +
            "sponse")]
        DateTermGetAllResponseMessage DateTermGetAll(DateTermGetAllRequestMessage request);

        // CODEGEN: Generating message contract since the operation GetNegotiationRoundNoticeByUniqueIdentifier is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/GetNegotiationRoundNotic" +
            "eByUniqueIdentifier", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/GetNegotiatio" +
            "nRoundNoticeByUniqueIdentifierResponse")]
        GetNegotiationRoundNoticeByUniqueIdentifierResponseMessage GetNegotiationRoundNoticeByUniqueIdentifier(GetNegotiationRoundNoticeByUniqueIdentifierRequestMessage request);

        // CODEGEN: Generating message contract since the operation NumericTermGetAll is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/NumericTermGetAll", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/NumericTermGetAl" +
            "lResponse")]
        NumericTermGetAllResponseMessage NumericTermGetAll(NumericTermGetAllRequestMessage request);

        // CODEGEN: Generating message contract since the operation GetContractNoticeVersionByRequestUniqueIdentifier is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/GetContractNoticeVersion" +
            "ByRequestUniqueIdentifier", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/GetContractNoticeVers" +
            "ionByRequestUniqueIdentifierResponse")]
        GetContractNoticeVersionByRequestUniqueIdentifierResponseMessage GetContractNoticeVersionByRequestUniqueIdentifier(GetContractNoticeVersionByRequestUniqueIdentifierRequestMessage request);

        // CODEGEN: Generating message contract since the operation GetAuctionByNegotiationUniqueIdentifier is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/GetAuctionByNegotiation" +
            "UniqueIdentifier", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/GetAuctionByNegotiatio" +
            "nUniqueIdentifierResponse")]
        GetAuctionByNegotiationUniqueIdentifierResponseMessage GetAuctionByNegotiationUniqueIdentifier(GetAuctionByNegotiationUniqueIdentifierRequestMessage request);

        // CODEGEN: Generating message contract since the operation GetContractNoticeCancelDataSupplierSide is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/GetContractNoticeCancelD" +
            "ataSupplierSide", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/GetContractNoticeCancelData" +
            "SupplierSideResponse")]
        GetContractNoticeCancelDataSupplierSideResponseMessage GetContractNoticeCancelDataSupplierSide(GetContractNoticeCancelDataSupplierSideRequestMessage request);

        // CODEGEN: Generating message contract since the operation UpdateContractNoticeSetRequestClosedForReplies is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/UpdateContractNoticeSetR" +
            "equestClosedForReplies", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/UpdateContractNoticeSetRe" +
            "questClosedForRepliesResponse")]
        UpdateContractNoticeSetRequestClosedForRepliesResponseMessage UpdateContractNoticeSetRequestClosedForReplies(UpdateContractNoticeSetRequestClosedForRepliesRequestMessage request);

        // CODEGEN: Generating message contract since the operation PublishContract is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/PublishContract", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/PublishContr" +
            "actResponse")]
        PublishContractResponseMessage PublishContract(PublishContractRequestMessage request);

        // CODEGEN: Generating message contract since the operation GetOriginatorPartyByRequestUniqueIdentifier is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/GetOriginatorPartyByRequ" +
            "estUniqueIdentifier", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/GetOriginatorPartyB" +
            "yRequestUniqueIdentifierResponse")]
        GetOriginatorPartyByRequestUniqueIdentifierResponseMessage GetOriginatorPartyByRequestUniqueIdentifier(GetOriginatorPartyByRequestUniqueIdentifierRequestMessage request);

        // CODEGEN: Generating message contract since the operation UpdateContractNoticeDueDateForReceivingObjections is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/UpdateContractNoticeDueD" +
            "ateForReceivingObjections", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/UpdateContractNoticeDueDa" +
            "teForReceivingObjectionsResponse")]
        UpdateContractNoticeDueDateForReceivingObjectionsResponseMessage UpdateContractNoticeDueDateForReceivingObjections(UpdateContractNoticeDueDateForReceivingObjectionsRequestMessage request);

        // CODEGEN: Generating message contract since the operation ChangeDocumentConfidentialityStatus is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/ChangeDocumentConfidenti" +
            "alityStatus", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/ChangeDocumentConfident" +
            "ialityStatusResponse")]
        ChangeDocumentConfidentialityStatusResponseMessage ChangeDocumentConfidentialityStatus(ChangeDocumentConfidentialityStatusRequestMessage request);

        // CODEGEN: Generating message contract since the operation InitContractNoticeManagementModel is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/InitContractNoticeManag" +
            "ementModel", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/InitContractNoticeMana" +
            "gementModelResponse")]
        InitContractNoticeManagementModelResponseMessage InitContractNoticeManagementModel(InitContractNoticeManagementModelRequestMessage request);

        // CODEGEN: Generating message contract since the operation UpdateContractNoticeState is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/UpdateContractNoticeSta" +
            "te", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/UpdateContractNoticeStateRes" +
            "ponse")]
        UpdateContractNoticeStateResponseMessage UpdateContractNoticeState(UpdateContractNoticeStateRequestMessage request);

        // CODEGEN: Generating message contract since the operation CheckContractNoticesCanceled is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/CheckContractNoticesCanc" +
            "eled", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/CheckContractNoticesCancele" +
            "dResponse")]
        CheckContractNoticesCanceledResponseMessage CheckContractNoticesCanceled(CheckContractNoticesCanceledRequestMessage request);

        // CODEGEN: Generating message contract since the operation ContractNoticeGetDueDateForReceivingReplies is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/ContractNoticeGetDueDate" +
            "ForReceivingReplies", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/ContractNoticeGetDueD" +
            "ateForReceivingRepliesResponse")]
        ContractNoticeGetDueDateForReceivingRepliesResponseMessage ContractNoticeGetDueDateForReceivingReplies(ContractNoticeGetDueDateForReceivingRepliesRequestMessage request);

        // CODEGEN: Generating message contract since the operation GetCommunityReceipt is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/GetCommunityReceipt", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/GetCommunityRe" +
            "ceiptResponse")]
        GetCommunityReceiptResponseMessage GetCommunityReceipt(GetCommunityReceiptRequestMessage request);

        // CODEGEN: Generating message contract since the operation GetContractNoticeDatesByContractUniqueIdentifier is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/GetContractNoticeDatesBy" +
            "ContractUniqueIdentifier", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/GetContractNoticeDatesByC" +
            "ontractUniqueIdentifierResponse")]
        GetContractNoticeDatesByContractUniqueIdentifierResponseMessage GetContractNoticeDatesByContractUniqueIdentifier(GetContractNoticeDatesByContractUniqueIdentifierRequestMessage request);

        // CODEGEN: Generating message contract since the operation DateTermGetById is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/DateTermGetById", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/DateTermGetByI" +
            "dResponse")]
        DateTermGetByIdResponseMessage DateTermGetById(DateTermGetByIdRequestMessage request);

        // CODEGEN: Generating message contract since the operation GetContractNoticeForOpportunityDossierWorkArea is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/GetContractNoticeForOppo" +
            "rtunityDossierWorkArea", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/GetContractNoticeForOpport" +
            "unityDossierWorkAreaResponse")]
        GetContractNoticeForOpportunityDossierWorkAreaResponseMessage GetContractNoticeForOpportunityDossierWorkArea(GetContractNoticeForOpportunityDossierWorkAreaRequestMessage request);

        // CODEGEN: Generating message contract since the operation CUDAuctionDescriptionUserAttribute is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/CUDAuctionDescriptionUse" +
            "rAttribute", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/CUDAuctionDescriptionU" +
            "serAttributeResponse")]
        CUDAuctionDescriptionUserAttributeResponseMessage CUDAuctionDescriptionUserAttribute(CUDAuctionDescriptionUserAttributeRequestMessage request);

        // CODEGEN: Generating message contract since the operation UpdateContractNoticePublicOperationByOperationUniqueIdentifier is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/UpdateContractNoticePubl" +
            "icOperationByOperationUniqueIdentifier", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/UpdateContractNoticePublicOpe" +
            "rationByOperationUniqueIdentifierResponse")]
        UpdateContractNoticePublicOperationByOperationUniqueIdentifierResponseMessage UpdateContractNoticePublicOperationByOperationUniqueIdentifier(UpdateContractNoticePublicOperationByOperationUniqueIdentifierRequestMessage request);

        // CODEGEN: Generating message contract since the operation AddMessageReceipt is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/AddMessageReceipt", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/AddMessageRecei" +
            "ptResponse")]
        AddMessageReceiptResponseMessage AddMessageReceipt(AddMessageReceiptRequestMessage request);

        // CODEGEN: Generating message contract since the operation FinnishPublishContract is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/FinnishPublishContract", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/FinnishPublish" +
            "ContractResponse")]
        FinnishPublishContractResponseMessage FinnishPublishContract(FinnishPublishContractRequestMessage request);

        // CODEGEN: Generating message contract since the operation ContractNoticeGetByInterestFilters is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/ContractNoticeGetByInter" +
            "estFilters", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/ContractNoticeGetByIn" +
            "terestFiltersResponse")]
        ContractNoticeGetByInterestFiltersResponseMessage ContractNoticeGetByInterestFilters(ContractNoticeGetByInterestFiltersRequestMessage request);

        // CODEGEN: Generating message contract since the operation CUDDateTerm is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/CUDDateTerm", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/CUDDateTermRespo" +
            "nse")]
        CUDDateTermResponseMessage CUDDateTerm(CUDDateTermRequestMessage request);

        // CODEGEN: Generating message contract since the operation GetAmendmentNoticeChangesByUniqueIdentifier is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/GetAmendmentNoticeChange" +
            "sByUniqueIdentifier", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/GetAmendmentNoticeChanges" +
            "ByUniqueIdentifierResponse")]
        GetAmendmentNoticeChangesByUniqueIdentifierResponseMessage GetAmendmentNoticeChangesByUniqueIdentifier(GetAmendmentNoticeChangesByUniqueIdentifierRequestMessage request);

        // CODEGEN: Generating message contract since the operation GetBiddersRepliesListByContractNotice is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/GetBiddersRepliesListBy" +
            "ContractNotice", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/GetBiddersRepliesListByC" +
            "ontractNoticeResponse")]
        GetBiddersRepliesListByContractNoticeResponseMessage GetBiddersRepliesListByContractNotice(GetBiddersRepliesListByContractNoticeRequestMessage request);

        // CODEGEN: Generating message contract since the operation GetContractNoticeByCodeInMarketplace is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/GetContractNoticeByCodeI" +
            "nMarketplace", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/GetContractNoticeByCode" +
            "InMarketplaceResponse")]
        GetContractNoticeByCodeInMarketplaceResponseMessage GetContractNoticeByCodeInMarketplace(GetContractNoticeByCodeInMarketplaceRequestMessage request);

        // CODEGEN: Generating message contract since the operation GetMessageById is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/GetMessageById", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/GetMessageByIdResponse")]
        GetMessageByIdResponseMessage GetMessageById(GetMessageByIdRequestMessage request);

        // CODEGEN: Generating message contract since the operation GetProcedureLabels is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/GetProcedureLabels", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/GetProcedureLabelsRes" +
            "ponse")]
        GetProcedureLabelsResponseMessage GetProcedureLabels(GetProcedureLabelsRequestMessage request);

        // CODEGEN: Generating message contract since the operation StaticTermGetAll is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/StaticTermGetAll", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/StaticTermGetAllRe" +
            "sponse")]
        StaticTermGetAllResponseMessage StaticTermGetAll(StaticTermGetAllRequestMessage request);

        // CODEGEN: Generating message contract since the operation InitContractNoticeViewModel is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/InitContractNoticeViewMo" +
            "del", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/InitContractNoticeViewModelRe" +
            "sponse")]
        InitContractNoticeViewModelResponseMessage InitContractNoticeViewModel(InitContractNoticeViewModelRequestMessage request);

        // CODEGEN: Generating message contract since the operation ContractSearchQuery is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/ContractSearchQuery", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/ContractSearchQuery" +
            "Response")]
        ContractSearchQueryResponseMessage ContractSearchQuery(ContractSearchQueryRequestMessage request);

        // CODEGEN: Generating message contract since the operation StaticTermGetById is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/StaticTermGetById", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/StaticTermGetByIdR" +
            "esponse")]
        StaticTermGetByIdResponseMessage StaticTermGetById(StaticTermGetByIdRequestMessage request);

        // CODEGEN: Generating message contract since the operation NumericTermGetById is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/NumericTermGetById", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/NumericTermGetByI" +
            "dResponse")]
        NumericTermGetByIdResponseMessage NumericTermGetById(NumericTermGetByIdRequestMessage request);

        // CODEGEN: Generating message contract since the operation InitContractNoticeManagementIFrameModel is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/InitContractNoticeManag" +
            "ementIFrameModel", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/InitContractNotice" +
            "ManagementIFrameModelResponse")]
        InitContractNoticeManagementIFrameModelResponseMessage InitContractNoticeManagementIFrameModel(InitContractNoticeManagementIFrameModelRequestMessage request);

        // CODEGEN: Generating message contract since the operation GetAllContractsForCompany is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/GetAllContractsForComp" +
            "any", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/GetAllContractsForCompanyR" +
            "esponse")]
        GetAllContractsForCompanyResponseMessage GetAllContractsForCompany(GetAllContractsForCompanyRequestMessage request);

        // CODEGEN: Generating message contract since the operation GetBiddersRepliesListById is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/GetBiddersRepliesListByI" +
            "d", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/GetBiddersRepliesListByIdRespo" +
            "nse")]
        GetBiddersRepliesListByIdResponseMessage GetBiddersRepliesListById(GetBiddersRepliesListByIdRequestMessage request);

        // CODEGEN: Generating message contract since the operation AuctionDescriptionUserAttributeGetAll is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/AuctionDescriptionUserAt" +
            "tributeGetAll", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/AuctionDescriptionUse" +
            "rAttributeGetAllResponse")]
        AuctionDescriptionUserAttributeGetAllResponseMessage AuctionDescriptionUserAttributeGetAll(AuctionDescriptionUserAttributeGetAllRequestMessage request);

        // CODEGEN: Generating message contract since the operation UpdateContractNoticeSearchParameters is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/UpdateContractNoticeSear" +
            "chParameters", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/UpdateContractNoticeSearc" +
            "hParametersResponse")]
        UpdateContractNoticeSearchParametersResponseMessage UpdateContractNoticeSearchParameters(UpdateContractNoticeSearchParametersRequestMessage request);

        // CODEGEN: Generating message contract since the operation GetRoundByAuctionId is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/GetRoundByAuctionId", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/GetRoundByAuctionIdResp" +
            "onse")]
        GetRoundByAuctionIdResponseMessage GetRoundByAuctionId(GetRoundByAuctionIdRequestMessage request);

        // CODEGEN: Generating message contract since the operation CUDNumericTerm is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/CUDNumericTerm", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/CUDNumericTermRes" +
            "ponse")]
        CUDNumericTermResponseMessage CUDNumericTerm(CUDNumericTermRequestMessage request);

        // CODEGEN: Generating message contract since the operation ContractNoticeGetUniqueIdentifier is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/ContractNoticeGetUniqueI" +
            "dentifier", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/ContractNoticeGetUn" +
            "iqueIdentifierResponse")]
        ContractNoticeGetUniqueIdentifierResponseMessage ContractNoticeGetUniqueIdentifier(ContractNoticeGetUniqueIdentifierRequestMessage request);

        // CODEGEN: Generating message contract since the operation GetUnappliedAmendmentNotices is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/GetUnappliedAmendmentNot" +
            "ices", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/GetUnappliedAmendmentNotic" +
            "esResponse")]
        GetUnappliedAmendmentNoticesResponseMessage GetUnappliedAmendmentNotices(GetUnappliedAmendmentNoticesRequestMessage request);

        // CODEGEN: Generating message contract since the operation SaveContractNoticeAccessList is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/SaveContractNoticeAccess" +
            "List", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/SaveContractNoticeAccessLis" +
            "tResponse")]
        SaveContractNoticeAccessListResponseMessage SaveContractNoticeAccessList(SaveContractNoticeAccessListRequestMessage request);

        // CODEGEN: Generating message contract since the operation PublishRepliesList is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/PublishRepliesList", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/PublishReplies" +
            "ListResponse")]
        PublishRepliesListResponseMessage PublishRepliesList(PublishRepliesListRequestMessage request);

        // CODEGEN: Generating message contract since the operation ContractIndexedSearchQuery is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/ContractIndexedSearchQue" +
            "ry", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/ContractIndexedSearc" +
            "hQueryResponse")]
        ContractNoticePrivateSearchResponseMessage ContractNoticePrivateSearch(ContractNoticePrivateSearchRequestMessage request);

        // CODEGEN: Generating message contract since the operation ProcedureBiddersRepliesListItemGetById is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/ProcedureBiddersRepliesL" +
            "istItemGetById", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/ProcedureBidder" +
            "sRepliesListItemGetByIdResponse")]
        ProcedureBiddersRepliesListItemGetByIdResponseMessage ProcedureBiddersRepliesListItemGetById(ProcedureBiddersRepliesListItemGetByIdRequestMessage request);

        // CODEGEN: Generating message contract since the operation NotifyInvitedSuppliers is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/NotifyInvitedSuppliers", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/NotifyInvitedS" +
            "uppliersResponse")]
        NotifyInvitedSuppliersResponseMessage NotifyInvitedSuppliers(NotifyInvitedSuppliersRequestMessage request);

        // CODEGEN: Generating message contract since the operation CUDAuctionRoundUserAttribute is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/CUDAuctionRoundUserAttri" +
            "bute", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/CUDAuctionRoundUserAttrib" +
            "uteResponse")]
        CUDAuctionRoundUserAttributeResponseMessage CUDAuctionRoundUserAttribute(CUDAuctionRoundUserAttributeRequestMessage request);

        // CODEGEN: Generating message contract since the operation AuctionRoundUserAttributeGetAll is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/AuctionRoundUserAttribut" +
            "eGetAll", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/AuctionRoundUserAttribu" +
            "teGetAllResponse")]
        AuctionRoundUserAttributeGetAllResponseMessage AuctionRoundUserAttributeGetAll(AuctionRoundUserAttributeGetAllRequestMessage request);

        // CODEGEN: Generating message contract since the operation ContractNoticeGetAllContractsForCompany is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/ContractNoticeGetAllCon" +
            "tractsForCompany", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/ContractNoticeGetAl" +
            "lContractsForCompanyResponse")]
        ContractNoticeGetAllContractsForCompanyResponseMessage ContractNoticeGetAllContractsForCompany(ContractNoticeGetAllContractsForCompanyRequestMessage request);

        // CODEGEN: Generating message contract since the operation GetContractNoticeMessages is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/GetContractNoticeMessag" +
            "es", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/GetContractNoticeMessages" +
            "Response")]
        GetContractNoticeMessagesResponseMessage GetContractNoticeMessages(GetContractNoticeMessagesRequestMessage request);

        // CODEGEN: Generating message contract since the operation GetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesInterval is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/GetContractNoticeUnique" +
            "IdentifiersByDueDateForReceivingRepliesInterval", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/GetContr" +
            "actNoticeUniqueIdentifiersByDueDateForReceivingRepliesIntervalResponse")]
        GetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesIntervalResponseMessage GetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesInterval(GetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesIntervalRequestMessage request);

        // CODEGEN: Generating message contract since the operation CloseContractForReplies is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/CloseContractForReplies" +
            "", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/CloseContractForRepliesR" +
            "esponse")]
        CloseContractForRepliesResponseMessage CloseContractForReplies(CloseContractForRepliesRequestMessage request);

        // CODEGEN: Generating message contract since the operation CancelContractNotice is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/CancelContractNotice", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/CancelContractNo" +
            "ticeResponse")]
        CancelContractNoticeResponseMessage CancelContractNotice(CancelContractNoticeRequestMessage request);

        // CODEGEN: Generating message contract since the operation CUDContractNoticeAccessList is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/CUDContractNoticeAccessL" +
            "ist", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/CUDContractNoticeAccessLi" +
            "stResponse")]
        CUDContractNoticeAccessListResponseMessage CUDContractNoticeAccessList(CUDContractNoticeAccessListRequestMessage request);

        // CODEGEN: Generating message contract since the operation ContractNoticeSearch is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/ContractNoticeSearch", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/ContractNoticeSearc" +
            "hResponse")]
        ContractNoticeSearchResponseMessage ContractNoticeSearch(ContractNoticeSearchRequestMessage request);

        // CODEGEN: Generating message contract since the operation GetContractByContractUniqueIdentifier is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/GetContractByContractUniq" +
            "ueIdentifier", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/GetContractByContractUniqu" +
            "eIdentifierResponse")]
        GetContractByContractUniqueIdentifierResponseMessage GetContractByContractUniqueIdentifier(GetContractByContractUniqueIdentifierRequestMessage request);

        // CODEGEN: Generating message contract since the operation ContractNoticeIndexedSearch is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/ContractNoticeIndexedSea" +
            "rch", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/ContractNoticeIndexedSear" +
            "chResponse")]
        ContractNoticePublicSearchResponseMessage ContractNoticePublicSearch(ContractNoticePublicSearchRequestMessage request);

        // CODEGEN: Generating message contract since the operation CUDAuctionDescription is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/CUDAuctionDescription", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/CUDAuctionDescripti" +
            "onResponse")]
        CUDAuctionDescriptionResponseMessage CUDAuctionDescription(CUDAuctionDescriptionRequestMessage request);

        // CODEGEN: Generating message contract since the operation GetContractNoticeRefByRequestUniqueIdentifier is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/GetContractNoticeRefBy" +
            "RequestUniqueIdentifier", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/GetContractNoticeRefByR" +
            "equestUniqueIdentifierResponse")]
        GetContractNoticeRefByRequestUniqueIdentifierResponseMessage GetContractNoticeRefByRequestUniqueIdentifier(GetContractNoticeRefByRequestUniqueIdentifierRequestMessage request);

        // CODEGEN: Generating message contract since the operation GetNegotiationRoundNoticeByCodeInMarketplace is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/GetNegotiationRoundNotic" +
            "eByCodeInMarketplace", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/GetNegotiatio" +
            "nRoundNoticeByCodeInMarketplaceResponse")]
        GetNegotiationRoundNoticeByCodeInMarketplaceResponseMessage GetNegotiationRoundNoticeByCodeInMarketplace(GetNegotiationRoundNoticeByCodeInMarketplaceRequestMessage request);

        // CODEGEN: Generating message contract since the operation SuspendContract is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/SuspendContract", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/SuspendContractR" +
            "esponse")]
        SuspendContractResponseMessage SuspendContract(SuspendContractRequestMessage request);

        // CODEGEN: Generating message contract since the operation AddMessageToContractNotice is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/AddMessageToContractNoti" +
            "ce", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/AddMessageToContractNotic" +
            "eResponse")]
        AddMessageToContractNoticeResponseMessage AddMessageToContractNotice(AddMessageToContractNoticeRequestMessage request);

        // CODEGEN: Generating message contract since the operation PublishAmendment is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/PublishAmendment", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/PublishAmendme" +
            "ntResponse")]
        PublishAmendmentResponseMessage PublishAmendment(PublishAmendmentRequestMessage request);

        // CODEGEN: Generating message contract since the operation UnsuspendContract is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/UnsuspendContract", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/UnsuspendCont" +
            "ractResponse")]
        UnsuspendContractResponseMessage UnsuspendContract(UnsuspendContractRequestMessage request);

        // CODEGEN: Generating message contract since the operation GetContractByRequestUniqueIdentifier is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/GetContractByRequestUniq" +
            "ueIdentifier", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/GetContractByRequestUniqu" +
            "eIdentifierResponse")]
        GetContractByRequestUniqueIdentifierResponseMessage GetContractByRequestUniqueIdentifier(GetContractByRequestUniqueIdentifierRequestMessage request);

        // CODEGEN: Generating message contract since the operation GetPartyByUniqueIdentifier is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/GetPartyByUniqueIdentifi" +
            "er", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/GetPartyByUniqueIdentifierR" +
            "esponse")]
        GetPartyByUniqueIdentifierResponseMessage GetPartyByUniqueIdentifier(GetPartyByUniqueIdentifierRequestMessage request);

        // CODEGEN: Generating message contract since the operation GetPublicContractNotice is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/GetPublicContractNotice" +
            "", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/GetPublicContractNoticeRes" +
            "ponse")]
        GetPublicContractNoticeResponseMessage GetPublicContractNotice(GetPublicContractNoticeRequestMessage request);

        // CODEGEN: Generating message contract since the operation GetContractNoticeForLeadDetail is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/GetContractNoticeForLead" +
            "Detail", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/GetContractNoticeForLea" +
            "dDetailResponse")]
        GetContractNoticeForLeadDetailResponseMessage GetContractNoticeForLeadDetail(GetContractNoticeForLeadDetailRequestMessage request);

        // CODEGEN: Generating message contract since the operation PublishBiddersList is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/PublishBiddersList", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/PublishBidders" +
            "ListResponse")]
        PublishBiddersListResponseMessage PublishBiddersList(PublishBiddersListRequestMessage request);

        // CODEGEN: Generating message contract since the operation GetSerialNumberFromCode is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/GetSerialNumberFromCode", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/GetSerialNumber" +
            "FromCodeResponse")]
        GetSerialNumberFromCodeResponseMessage GetSerialNumberFromCode(GetSerialNumberFromCodeRequestMessage request);

        // CODEGEN: Generating message contract since the operation CUDContractEnvelope is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/CUDContractEnvelope", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/CUDContractEnvelope" +
            "Response")]
        CUDContractEnvelopeResponseMessage CUDContractEnvelope(CUDContractEnvelopeRequestMessage request);

        // CODEGEN: Generating message contract since the operation CUDStaticTerm is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/CUDStaticTerm", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/CUDStaticTermResp" +
            "onse")]
        CUDStaticTermResponseMessage CUDStaticTerm(CUDStaticTermRequestMessage request);

        // CODEGEN: Generating message contract since the operation AddReceipt is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/AddReceipt", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/AddReceiptResponse")]
        AddReceiptResponseMessage AddReceipt(AddReceiptRequestMessage request);

        // CODEGEN: Generating message contract since the operation GetContractByRequestUniqueIdentifierWithNolock is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/GetContractByRequestUniq" +
            "ueIdentifierWithNolock", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/GetContractByRequestUniqu" +
            "eIdentifierWithNolockResponse")]
        GetContractByRequestUniqueIdentifierWithNolockResponseMessage GetContractByRequestUniqueIdentifierWithNolock(GetContractByRequestUniqueIdentifierWithNolockRequestMessage request);

        // CODEGEN: Generating message contract since the operation GetBidsListDocumentsZip is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/GetBidsListDocumentsZip" +
            "", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/GetBidsListDocumentsZipRe" +
            "sponse")]
        GetBidsListDocumentsZipResponseMessage GetBidsListDocumentsZip(GetBidsListDocumentsZipRequestMessage request);

        // CODEGEN: Generating message contract since the operation GetNegotiationRoundNoticeByNegotiationRequestUniqueIdentifier is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/GetNegotiationRoundNotic" +
            "eByNegotiationRequestUniqueIdentifier", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/GetNegotiatio" +
            "nRoundNoticeByNegotiationRequestUniqueIdentifierResponse")]
        GetNegotiationRoundNoticeByNegotiationRequestUniqueIdentifierResponseMessage GetNegotiationRoundNoticeByNegotiationRequestUniqueIdentifier(GetNegotiationRoundNoticeByNegotiationRequestUniqueIdentifierRequestMessage request);

        // CODEGEN: Generating message contract since the operation CancelContractNoticeAfterPublish is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/community/Tendering/ITenderingService/CancelContractNoticeAfte" +
            "rPublish", ReplyAction="http://www.alnedex.pt/community/Tendering/ITenderingService/CancelContractNotice" +
            "AfterPublishResponse")]
        CancelContractNoticeAfterPublishResponseMessage CancelContractNoticeAfterPublish(CancelContractNoticeAfterPublishRequestMessage request);
    }
}
