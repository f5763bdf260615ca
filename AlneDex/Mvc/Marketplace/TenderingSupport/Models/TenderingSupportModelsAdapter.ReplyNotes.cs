// Stand-in for the product's own code: the transform of the notes question of a reply envelope that part 024's procedure reply edit
// loads after a save on its envelopes step, and of the data sheet question it reads back into it.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using AlneDex.DataSheetManager.TenderingSupport.Models;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

    public static partial class TenderingSupportModelsAdapter
    {
        // A notes question: on the given model (a new one when none is given); the contract names no member of the model beyond the
        // envelope it belongs to, so the question keeps its values.
        public static ReplyNotesQuestionModel Transform(this ReplyNotesQuestionModel model, ReplyNotesQuestionDataContract dc)
        {
            if (model == null)
                model = new ReplyNotesQuestionModel();
            return model;
        }

        // A data sheet question read back into a notes question: on the given model (a new one when none is given), its identifier and
        // PimId.
        public static ReplyNotesQuestionModel Transform(ReplyNotesQuestionModel model, IQuestionDataContract dc)
        {
            if (model == null)
                model = new ReplyNotesQuestionModel();
            if (dc == null)
                return model;
            model.Id.Value = dc.Id;
            model.PimId.Value = dc.PimId;
            return model;
        }
    }
}
