// Stand-in for the product's own code: puts the procedure assessment, a reply analysis and a reply's assessment into their models and the
// reply analysis back (part 024's reply assessment edit: its init and its Confirm, which saves the analysis with its assessments). The
// contracts carry the scalar members only: the phases of the assessment and the choices of an assessment stay as the model holds them.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    public static partial class TenderingModelsAdapter
    {
        // The procedure assessment: into the given model (a new one when none is given).
        public static ProcedureAssessmentModel Transform(ProcedureAssessmentModel model, ProcedureAssessmentDataContract dataContract)
        {
            if (dataContract == null)
                return model;
            if (model == null)
                model = new ProcedureAssessmentModel();
            model.UniqueIdentifier.Value = dataContract.UniqueIdentifier;
            return model;
        }

        // A reply analysis: into the given model (a new one when none is given).
        public static ReplyAnalysisModel Transform(ReplyAnalysisModel model, ReplyAnalysisDataContract dataContract)
        {
            if (dataContract == null)
                return model;
            if (model == null)
                model = new ReplyAnalysisModel();
            model.UniqueIdentifier.Value = dataContract.UniqueIdentifier;
            model.PPI.Value = dataContract.PPI;
            model.State.Value = dataContract.State;
            return model;
        }

        // A reply analysis, to be saved (none when no model is given).
        public static ReplyAnalysisDataContract Transform(ReplyAnalysisModel model)
        {
            if (model == null)
                return null;
            return new ReplyAnalysisDataContract
            {
                UniqueIdentifier = model.UniqueIdentifier.Value,
                PPI = model.PPI.Value,
                State = model.State.Value
            };
        }

        // A reply's assessment: into the given model (a new one when none is given).
        public static ReplyAssessmentModel Transform(ReplyAssessmentModel model, ReplyAssessmentDataContract dataContract)
        {
            if (dataContract == null)
                return model;
            if (model == null)
                model = new ReplyAssessmentModel();
            model.Id.Value = dataContract.Id;
            model.ProcedureAssessmentUniqueIdentifier.Value = dataContract.ProcedureAssessmentUniqueIdentifier;
            model.ReplyAnalysisAssessmentState.Value = dataContract.ReplyAnalysisAssessmentState;
            model.BaseState.Value = dataContract.BaseState;
            model.NonCompliances.Value = dataContract.NonCompliances;
            return model;
        }
    }
}
