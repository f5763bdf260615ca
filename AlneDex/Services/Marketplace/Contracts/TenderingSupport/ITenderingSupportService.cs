// Stand-in for the product's own code: the Marketplace tendering support service contract.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The Marketplace tendering support service: the operations that every service answers (<see cref="IService"/>)
    /// and the searches of evaluation systems, teams and scales that the selection screens of part 001 call.
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/marketplace/TenderingSupport")]
    public interface ITenderingSupportService : IService
    {
        [OperationContract]
        EvaluationTeamSearchResponseMessage EvaluationTeamSearch(EvaluationTeamSearchRequestMessage request);

        // Updates the reply evaluations given and answers them as stored.
        [OperationContract]
        CUDReplyEvaluationResponseMessage CUDReplyEvaluation(CUDReplyEvaluationRequestMessage request);

        // Stores an evaluation team (a new one when it has no id) and answers its id.
        [OperationContract]
        EvaluationTeamSaveResponseMessage EvaluationTeamSave(EvaluationTeamSaveRequestMessage request);

        // Stores an evaluation matrix (a new one when it has no id) and answers its id.
        [OperationContract]
        EvaluationMatrixSaveResponseMessage EvaluationMatrixSave(EvaluationMatrixSaveRequestMessage request);

        // Stores an evaluation system (a new one when it has no id) and answers it as stored.
        [OperationContract]
        EvaluationSystemSaveResponseMessage EvaluationSystemSave(EvaluationSystemSaveRequestMessage request);

        // Prints the report of an evaluation system with a print template.
        [OperationContract]
        EvaluationSystemPrintReportResponseMessage EvaluationSystemPrintReport(EvaluationSystemPrintReportRequestMessage request);

        [OperationContract]
        EvaluationSystemSearchResponseMessage EvaluationSystemSearch(EvaluationSystemSearchRequestMessage request);

        // Searches the evaluation systems whose name holds the words given.
        [OperationContract]
        EvaluationSystemSearchAlternativeResponseMessage EvaluationSystemSearchAlternative(EvaluationSystemSearchAlternativeRequestMessage request);

        [OperationContract]
        RelativeEvaluationScaleSearchResponseMessage RelativeEvaluationScaleSearch(RelativeEvaluationScaleSearchRequestMessage request);

        [OperationContract]
        RelativeEvaluationScaleGetByIdResponseMessage RelativeEvaluationScaleGetById(RelativeEvaluationScaleGetByIdRequestMessage request);

        // The math functions whose name holds the words given.
        [OperationContract]
        MathFunctionSearchResponseMessage MathFunctionSearch(MathFunctionSearchRequestMessage request);

        // The names among those given that another evaluation system of the company already has.
        [OperationContract]
        EvaluationSystemInvalidTemplateNamesResponseMessage EvaluationSystemInvalidTemplateNames(EvaluationSystemInvalidTemplateNamesRequestMessage request);

        // The suppliers selected in a comparative analysis's map (part 024's bill of quantities dialog of the award edit).
        [OperationContract]
        ComparativeMapSelectedSuppliersGetByComparativeAnalysisIdResponseMessage ComparativeMapSelectedSuppliersGetByComparativeAnalysisId(ComparativeMapSelectedSuppliersGetByComparativeAnalysisIdRequestMessage request);

        // Stores a buyer's comparative analysis configuration (a new one when it has no id) and answers it as stored.
        [OperationContract]
        ComparativeAnalysisConfigSaveResponseMessage ComparativeAnalysisConfigSave(ComparativeAnalysisConfigSaveRequestMessage request);

        // All the evaluation systems (their templates).
        [OperationContract]
        EvaluationSystemGetAllResponseMessage EvaluationSystemGetAll(EvaluationSystemGetAllRequestMessage request);

        // The weighting models (of an evaluation system's template).
        [OperationContract]
        WeightingModelSearchResponseMessage WeightingModelSearch(WeightingModelSearchRequestMessage request);

        // The item lines of a comparative analysis whose code or description matches the quick search: a row per property of each line.
        [OperationContract]
        BusinessItemLineSearchItemLinesForComparativeAnalysisResponseMessage BusinessItemLineSearchItemLinesForComparativeAnalysis(BusinessItemLineSearchItemLinesForComparativeAnalysisRequestMessage request);

        // A company's announcements, those tied to a procedure request or not, or all (part 024's announcements dialog).
        [OperationContract]
        GetAnnouncementByCompanyResponseMessage GetAnnouncementByCompany(GetAnnouncementByCompanyRequestMessage request);

        // The evaluations of an owner (part 024's reply analysis edit lists its reply's).
        [OperationContract]
        ReplyEvaluationSearchResponseMessage ReplyEvaluationSearch(ReplyEvaluationSearchRequestMessage request);

        [OperationContract]
        GetOrderedNorlaRensForComparativeAnalysisResponseMessage GetOrderedNorlaRensForComparativeAnalysis(GetOrderedNorlaRensForComparativeAnalysisRequestMessage request);

        [OperationContract]
        GetComparativeAnalysisOrderedSupplierLinesResponseMessage GetComparativeAnalysisOrderedSupplierLines(GetComparativeAnalysisOrderedSupplierLinesRequestMessage request);

        // Reads the data sheet questions of business items (part 024's reply edits refresh their envelopes' notes questions with it).
        [OperationContract]
        BusinessItemGetQuestionByBusinessItemIdResponseMessage BusinessItemGetQuestionByBusinessItemId(BusinessItemGetQuestionByBusinessItemIdRequestMessage request);

        // Changes a request's price list screen configuration (part 024's procedure edit, when the auction's minimum bid type changes).
        [OperationContract]
        RequestPricelistScreenConfigurationChangeResponseMessage RequestPricelistScreenConfigurationChange(RequestPricelistScreenConfigurationChangeRequestMessage request);
    }
}
