// Stand-in for the product's own code: puts a reply's assessment into its model and the reply analysis back (part 024's reply assessment
// edit: its init and its Confirm, which saves the analysis with its assessments; the procedure assessment and a reply analysis go into
// their models in the ProcedureAssessment piece). The contracts carry the scalar members only: the phases of the assessment and the choices of an assessment stay as the model holds them.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    public static partial class TenderingModelsAdapter
    {
        // A reply analysis, to be saved (none when no model is given).
        public static ReplyAnalysisDataContract Transform(ReplyAnalysisModel model)
        {
            if (model == null)
                return null;
            return new ReplyAnalysisDataContract
            {
                UniqueIdentifier = model.UniqueIdentifier.Value,
                PPI = model.PPI.Value,
                ProfileDocUniqueName = model.ProfileDocUniqueName.Value,
                State = model.State.Value,
                BaseState = model.BaseState.Value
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
