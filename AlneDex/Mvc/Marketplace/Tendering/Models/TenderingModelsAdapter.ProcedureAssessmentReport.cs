// Stand-in for the product's own code: puts the procedure assessment's reports (data contracts) into the bids assessment report
// screen's models (part 024).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class TenderingModelsAdapter
    {
        // A report: into the given model (a new one when none is given).
        public static ProcedureAssessmentReportModel Transform(ProcedureAssessmentReportModel model, ProcedureAssessmentReportDataContract dataContract)
        {
            if (dataContract == null)
                return model;
            if (model == null)
                model = new ProcedureAssessmentReportModel();
            model.Id.Value = dataContract.Id;
            model.ReportType.Value = dataContract.ReportType;
            model.IsSent.Value = dataContract.IsSent;
            if (dataContract.ReportDocumentToDisplay != null)
                model.ReportDocumentToDisplay.Value = DocumentsModelsAdapter.Transform(model.ReportDocumentToDisplay.Value, dataContract.ReportDocumentToDisplay);
            return model;
        }

        // The reports: a node per report added to the given list (a new one when none is given).
        public static NodeBase<ProcedureAssessmentReportModelValueNode> Transform(NodeBase<ProcedureAssessmentReportModelValueNode> models, CustomListDataContract<ProcedureAssessmentReportDataContract> dataContracts)
        {
            if (models == null)
                models = new NodeBase<ProcedureAssessmentReportModelValueNode>();
            if (dataContracts == null)
                return models;
            foreach (ProcedureAssessmentReportDataContract dataContract in dataContracts)
                models.AddChildNode(new ProcedureAssessmentReportModelValueNode(Transform((ProcedureAssessmentReportModel)null, dataContract)));
            return models;
        }
    }
}
