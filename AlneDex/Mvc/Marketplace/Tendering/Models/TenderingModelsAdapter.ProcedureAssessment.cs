// Stand-in for the product's own code: puts the procedure assessment's data contracts (the assessment, its reply analyses, its bid
// assessment helpers and its lists to publish) into the procedure assessment edit's models (part 024), and the assessment back.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class TenderingModelsAdapter
    {
        // The assessment: into the given model (a new one when none is given).
        public static ProcedureAssessmentModel Transform(ProcedureAssessmentModel model, ProcedureAssessmentDataContract dataContract)
        {
            if (dataContract == null)
                return model;
            if (model == null)
                model = new ProcedureAssessmentModel();
            model.UniqueIdentifier.Value = dataContract.UniqueIdentifier;
            model.PPI.Value = dataContract.PPI;
            model.RequestUniqueIdentifier.Value = dataContract.RequestUniqueIdentifier;
            model.BaseState.Value = dataContract.BaseState;
            return model;
        }

        // The assessment, as the services take it (none for no model).
        public static ProcedureAssessmentDataContract Transform(ProcedureAssessmentModel model)
        {
            if (model == null)
                return null;
            return new ProcedureAssessmentDataContract
            {
                UniqueIdentifier = model.UniqueIdentifier.Value,
                PPI = model.PPI.Value,
                RequestUniqueIdentifier = model.RequestUniqueIdentifier.Value,
                BaseState = model.BaseState.Value,
            };
        }

        // A reply analysis: into the given model (a new one when none is given).
        public static ReplyAnalysisModel Transform(ReplyAnalysisModel model, ReplyAnalysisDataContract dataContract)
        {
            if (dataContract == null)
                return model;
            if (model == null)
                model = new ReplyAnalysisModel();
            model.UniqueIdentifier.Value = dataContract.UniqueIdentifier;
            model.ProfileDocUniqueName.Value = dataContract.ProfileDocUniqueName;
            model.PPI.Value = dataContract.PPI;
            model.State.Value = dataContract.State;
            model.BaseState.Value = dataContract.BaseState;
            return model;
        }

        // The reply analyses: a node per analysis added to the given list (a new one when none is given).
        public static NodeBase<ReplyAnalysisModelValueNode> Transform(NodeBase<ReplyAnalysisModelValueNode> models, CustomListDataContract<ReplyAnalysisDataContract> dataContracts)
        {
            if (models == null)
                models = new NodeBase<ReplyAnalysisModelValueNode>();
            if (dataContracts == null)
                return models;
            foreach (ReplyAnalysisDataContract dataContract in dataContracts)
                models.AddChildNode(new ReplyAnalysisModelValueNode(Transform((ReplyAnalysisModel)null, dataContract)));
            return models;
        }

        // The bid assessment helpers: a node per helper added to the given list (a new one when none is given); their data contract
        // carries none of their members yet.
        public static NodeBase<ReplyAnalysisBidAssessmentHelperModelValueNode> Transform(NodeBase<ReplyAnalysisBidAssessmentHelperModelValueNode> models, CustomListDataContract<ReplyAnalysisBidAssessmentHelperDataContract> dataContracts)
        {
            if (models == null)
                models = new NodeBase<ReplyAnalysisBidAssessmentHelperModelValueNode>();
            if (dataContracts == null)
                return models;
            foreach (ReplyAnalysisBidAssessmentHelperDataContract dataContract in dataContracts)
                models.AddChildNode(new ReplyAnalysisBidAssessmentHelperModelValueNode(new ReplyAnalysisBidAssessmentHelperModel()));
            return models;
        }

        // The lists to publish: the given model (a new one when none is given); their data contract carries none of their members yet.
        public static ProcedureBiddersRepliesListToPublishModel Transform(ProcedureBiddersRepliesListToPublishModel model, ProcedureBiddersRepliesListToPublishDataContract dataContract)
        {
            if (dataContract == null)
                return model;
            return model ?? new ProcedureBiddersRepliesListToPublishModel();
        }
    }
}
