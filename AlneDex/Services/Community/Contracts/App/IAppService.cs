// Stand-in for the product's own code: the contract of the Community App service.
namespace AlneDex.Services.Community.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The Community App service: the operations that every service answers (<see cref="IService"/>, the App area's Ping
    /// page calls them) and those of part 004's App screens.
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/community/App")]
    public interface IAppService : IService
    {
        [OperationContract]
        InitAcquisitionRelatedNoticesPublicModelResponseMessage InitAcquisitionRelatedNoticesPublicModel(InitAcquisitionRelatedNoticesPublicModelRequestMessage request);

        /// <summary>
        /// One call carries all three kinds of change: EntitiesToCreate and EntitiesToUpdate hold
        /// create and update contracts, while EntitiesToDelete holds only long ids. The response's
        /// own members echo back just the created and updated lists, so deletions are not reported
        /// there entity by entity.
        /// </summary>
        [OperationContract]
        CUDNoticeRelatedToAcquisitionResponseMessage CUDNoticeRelatedToAcquisition(CUDNoticeRelatedToAcquisitionRequestMessage request);

        [OperationContract]
        NoticeRelatedToAcquisitionGetByIdResponseMessage NoticeRelatedToAcquisitionGetById(NoticeRelatedToAcquisitionGetByIdRequestMessage request);

        /// <summary>
        /// Same request and response shape as CUDNoticeRelatedToAcquisition, over the acquisition
        /// related notices contracts. For example, a request with two to create, one to update and
        /// one id to delete gets its answers in CreatedEntities and UpdatedEntities only.
        /// </summary>
        [OperationContract]
        CUDAcquisitionRelatedNoticesResponseMessage CUDAcquisitionRelatedNotices(CUDAcquisitionRelatedNoticesRequestMessage request);

        [OperationContract]
        AcquisitionRelatedNoticesGetByIdResponseMessage AcquisitionRelatedNoticesGetById(AcquisitionRelatedNoticesGetByIdRequestMessage request);

        /// <summary>
        /// The create and update lists travel as the plan supplier create and update contracts, and
        /// the response answers in those same contract types.
        /// </summary>
        [OperationContract]
        CUDAnnualPurchasingPlanSupplierResponseMessage CUDAnnualPurchasingPlanSupplier(CUDAnnualPurchasingPlanSupplierRequestMessage request);

        [OperationContract]
        AnnualPurchasingPlanSupplierGetByIdResponseMessage AnnualPurchasingPlanSupplierGetById(AnnualPurchasingPlanSupplierGetByIdRequestMessage request);

        /// <summary>
        /// Same create, update and delete shape as above, over the relation supplier contracts.
        /// </summary>
        [OperationContract]
        CUDAnnualPurchasingPlanRelationSupplierResponseMessage CUDAnnualPurchasingPlanRelationSupplier(CUDAnnualPurchasingPlanRelationSupplierRequestMessage request);

        [OperationContract]
        AnnualPurchasingPlanRelationSupplierGetByIdResponseMessage AnnualPurchasingPlanRelationSupplierGetById(AnnualPurchasingPlanRelationSupplierGetByIdRequestMessage request);

        /// <summary>
        /// Same shape again, over the NA contract notice create and update contracts.
        /// </summary>
        [OperationContract]
        CUDAnnualPurchasingPlanNAContractNoticeResponseMessage CUDAnnualPurchasingPlanNAContractNotice(CUDAnnualPurchasingPlanNAContractNoticeRequestMessage request);

        [OperationContract]
        AnnualPurchasingPlanNAContractNoticeGetByIdResponseMessage AnnualPurchasingPlanNAContractNoticeGetById(AnnualPurchasingPlanNAContractNoticeGetByIdRequestMessage request);
        [OperationContract]
        InitAnnualPurchasingPlanManagementPublicModelResponseMessage InitAnnualPurchasingPlanManagementPublicModel(InitAnnualPurchasingPlanManagementPublicModelRequestMessage request);

        [OperationContract]
        SupplierAnnualPurchasingPlanSearchByAPPResponseMessage SupplierAnnualPurchasingPlanSearchByAPP(SupplierAnnualPurchasingPlanSearchByAPPRequestMessage request);

        [OperationContract]
        SupplierAnnualPurchasingPlanNASearchResponseMessage SupplierAnnualPurchasingPlanNASearch(SupplierAnnualPurchasingPlanNASearchRequestMessage request);

        [OperationContract]
        SupplierAnnualPurchasingPlanExportAppSearchToExcelResponseMessage SupplierAnnualPurchasingPlanExportAppSearchToExcel(SupplierAnnualPurchasingPlanExportAppSearchToExcelRequestMessage request);

        [OperationContract]
        SupplierAnnualPurchasingPlanExportAcquisitionsNeedsSearchToExcelResponseMessage SupplierAnnualPurchasingPlanExportAcquisitionsNeedsSearchToExcel(SupplierAnnualPurchasingPlanExportAcquisitionsNeedsSearchToExcelRequestMessage request);
        /// <summary>
        /// First of two steps. The request names EntityType, AppId, OperationType, PPI and
        /// LanguageCode, and the response holds only an AsyncRequestId, which the caller must keep
        /// for CheckIfImportExportAPPHasFinishedSupplier.
        /// </summary>
        [OperationContract]
        CreateImportExportAppJobSupplierResponseMessage CreateImportExportAppJobSupplier(CreateImportExportAppJobSupplierRequestMessage request);

        /// <summary>
        /// Takes the AsyncRequestId that CreateImportExportAppJobSupplier returned. The response
        /// pairs the hasFinished flag with AsyncRequest, whose FeedbackData and ContentData are
        /// strings, so a caller can call again until the flag is set before reading them.
        /// </summary>
        [OperationContract]
        CheckIfImportExportAPPHasFinishedSupplierResponseMessage CheckIfImportExportAPPHasFinishedSupplier(CheckIfImportExportAPPHasFinishedSupplierRequestMessage request);

        [OperationContract]
        InitAnnualPurchasingPlanEditPublicModelResponseMessage InitAnnualPurchasingPlanEditPublicModel(InitAnnualPurchasingPlanEditPublicModelRequestMessage request);

        [OperationContract]
        AcquisitionsSupplierSearchResponseMessage AcquisitionsSupplierSearch(AcquisitionsSupplierSearchRequestMessage request);

        [OperationContract]
        SupplierAcquisitionsSearchTotalRowsResponseMessage SupplierAcquisitionsSearchTotalRows(SupplierAcquisitionsSearchTotalRowsRequestMessage request);

        /// <summary>
        /// The acquisition is found by two keys together: its AcquisitionUniqueIdentifier string
        /// and the plan's APPId. The answer is a single RelatedNotices contract, not a list.
        /// </summary>
        [OperationContract]
        GetAcquisitionRelatedNoticesResponseMessage GetAcquisitionRelatedNotices(GetAcquisitionRelatedNoticesRequestMessage request);

        [OperationContract]
        NeedsSupplierSearchResponseMessage NeedsSupplierSearch(NeedsSupplierSearchRequestMessage request);

        [OperationContract]
        SupplierNeedsSearchTotalRowsResponseMessage SupplierNeedsSearchTotalRows(SupplierNeedsSearchTotalRowsRequestMessage request);

        /// <summary>
        /// Unlike the other CUD operations here, the response returns created and updated entries
        /// as the full AnnualPurchasingPlanNASupplierDataContract, not as the create and update
        /// contracts the request sent.
        /// </summary>
        [OperationContract]
        CUDAnnualPurchasingPlanNASupplierResponseMessage CUDAnnualPurchasingPlanNASupplier(CUDAnnualPurchasingPlanNASupplierRequestMessage request);

        [OperationContract]
        AnnualPurchasingPlanNASupplierGetByIdResponseMessage AnnualPurchasingPlanNASupplierGetById(AnnualPurchasingPlanNASupplierGetByIdRequestMessage request);
    }
}
