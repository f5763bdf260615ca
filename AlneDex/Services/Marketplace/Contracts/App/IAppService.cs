// Stand-in for the product's own contracts (no part ships them): the marketplace App service's contract AlneDex.Services.Marketplace.Contracts.App.IAppService, with the operations part 024's planned acquisitions search dialog calls.
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Each operation takes one request message and returns one response message; changing this
    /// contract namespace changes the names on the wire and breaks clients built against the
    /// current one.
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/marketplace/App")]
    public interface IAppService : IService
    {
        [OperationContract]
        AcquisitionsSearchForProceduresResponseMessage AcquisitionsSearchForProcedures(AcquisitionsSearchForProceduresRequestMessage request);

        [OperationContract]
        AcquisitionsSearchTotalRowsForProceduresResponseMessage AcquisitionsSearchTotalRowsForProcedures(AcquisitionsSearchTotalRowsForProceduresRequestMessage request);

        [OperationContract]
        AddPlannedAcquisitionToBuyerDossierResponseMessage AddPlannedAcquisitionToBuyerDossier(AddPlannedAcquisitionToBuyerDossierRequestMessage request);

        // A company's published annual purchasing plan of a year (part 024's procedure edit).
        [OperationContract]
        GetPublishedPAAInCurrentYearResponseMessage GetPublishedPAAInCurrentYear(GetPublishedPAAInCurrentYearRequestMessage request);

        // An annual purchasing plan by its id (part 024's procedure edit).
        [OperationContract]
        AnnualPurchasingPlanGetByIdResponseMessage AnnualPurchasingPlanGetById(AnnualPurchasingPlanGetByIdRequestMessage request);

        // How many acquisitions match a search (part 024's procedure edit counts the planned acquisitions with it).
        [OperationContract]
        AcquisitionsSearchTotalRowsResponseMessage AcquisitionsSearchTotalRows(AcquisitionsSearchTotalRowsRequestMessage request);


        /// <summary>
        /// GetAcquisitionNeedById returns a single AnnualPurchasingPlanNADataContract looked up by
        /// Id, the same type SaveAcquisitionNeed takes.
        /// </summary>
        [OperationContract]
        AcquisitionsNeedsGetTotalErrorsResponseMessage AcquisitionsNeedsGetTotalErrors(AcquisitionsNeedsGetTotalErrorsRequestMessage request);

        [OperationContract]
        GetAcquisitionNeedByIdResponseMessage GetAcquisitionNeedById(GetAcquisitionNeedByIdRequestMessage request);

        [OperationContract]
        AnnualPurchasingPlanNADeleteResponseMessage AnnualPurchasingPlanNADelete(AnnualPurchasingPlanNADeleteRequestMessage request);

        /// <summary>
        /// BudgetGlobalValue is a nullable decimal, so a caller must handle a response with no
        /// value.
        /// </summary>
        [OperationContract]
        GetCurrentPAAGlobalValueBTResponseMessage GetCurrentPAAGlobalValueBT(GetCurrentPAAGlobalValueBTRequestMessage request);

        [OperationContract]
        VerifyPPAExistingYearBTResponseMessage VerifyPPAExistingYearBT(VerifyPPAExistingYearBTRequestMessage request);

        /// <summary>
        /// NeedsSearchTotalRows takes the same plan, quick search and category codes as
        /// NeedsSearch, minus StartIdx and EndIdx, so a pager calls both with matching criteria to
        /// get one page and the full count.
        /// </summary>
        [OperationContract]
        NeedsSearchTotalRowsResponseMessage NeedsSearchTotalRows(NeedsSearchTotalRowsRequestMessage request);

        /// <summary>
        /// Starts the delete and returns an AsyncRequestId and an ErrorMessage instead of a result;
        /// CheckIfDeleteAllAppNaHasFinished takes that id to learn when it is done.
        /// </summary>
        [OperationContract]
        DeleteAllAcquisitonsNeedsResponseMessage DeleteAllAcquisitonsNeeds(DeleteAllAcquisitonsNeedsRequestMessage request);

        /// <summary>
        /// Also answers with an AsyncRequestId and an ErrorMessage; pass that id to
        /// CheckIfImportExportAPPHasFinished until hasFinished is true.
        /// </summary>
        [OperationContract]
        CreateImportExportAppJobResponseMessage CreateImportExportAppJob(CreateImportExportAppJobRequestMessage request);

        /// <summary>
        /// Takes only an AsyncRequestId and answers hasFinished plus the AsyncRequest record.
        /// </summary>
        [OperationContract]
        CheckIfPublishAppHasFinishedResponseMessage CheckIfPublishAppHasFinished(CheckIfPublishAppHasFinishedRequestMessage request);

        [OperationContract]
        CheckIfImportExportAPPHasFinishedResponseMessage CheckIfImportExportAPPHasFinished(CheckIfImportExportAPPHasFinishedRequestMessage request);

        [OperationContract]
        CheckIfDeleteAllAppNaHasFinishedResponseMessage CheckIfDeleteAllAppNaHasFinished(CheckIfDeleteAllAppNaHasFinishedRequestMessage request);

        /// <summary>
        /// Unlike the other checks, takes both AppId and AsyncRequestId, and also returns nullable
        /// VersionNumber and CurrentState, which may be empty.
        /// </summary>
        [OperationContract]
        CheckIfAppNAImportingHasFinishedResponseMessage CheckIfAppNAImportingHasFinished(CheckIfAppNAImportingHasFinishedRequestMessage request);

        /// <summary>
        /// Takes only AppId, no async request id, and returns hasFinished with a nullable
        /// VersionNumber and CurrentState.
        /// </summary>
        [OperationContract]
        CheckIfAppCloningHasFinishedResponseMessage CheckIfAppCloningHasFinished(CheckIfAppCloningHasFinishedRequestMessage request);

        [OperationContract]
        AnnualPurchasingPlanNADeleteAllResponseMessage AnnualPurchasingPlanNADeleteAll(AnnualPurchasingPlanNADeleteAllRequestMessage request);

        [OperationContract]
        AnnualPurchasingPlanBulkDeleteResponseMessage AnnualPurchasingPlanBulkDelete(AnnualPurchasingPlanBulkDeleteRequestMessage request);

        [OperationContract]
        NeedsSearchResponseMessage NeedsSearch(NeedsSearchRequestMessage request);

        [OperationContract]
        AcquisitionsSearchResponseMessage AcquisitionsSearch(AcquisitionsSearchRequestMessage request);

        /// <summary>
        /// The request carries the plan id, the categorization code and main identifier, the item
        /// to save and the current category list together in one call.
        /// </summary>
        [OperationContract]
        SaveAcquisitionNeedResponseMessage SaveAcquisitionNeed(SaveAcquisitionNeedRequestMessage request);
    }
}
