// Stand-in for the product's own code: the supplier evaluation questionnaire between its edit screen's model and the wire (part 024's
// SupplierEvaluationQuestEdit reads it on opening and after a save, and sends it to be saved).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    public static partial class TenderingModelsAdapter
    {
        // The questionnaire read from the service put into the model (a new model when none is given); nothing read when the service
        // gives none.
        public static SupplierEvaluationQuestModel Transform(this SupplierEvaluationQuestModel model, SupplierEvaluationQuestDataContract dataContract)
        {
            model = model ?? new SupplierEvaluationQuestModel();
            if (dataContract == null)
                return model;
            model.Id.Value = dataContract.Id;
            model.UniqueIdentifier.Value = dataContract.UniqueIdentifier;
            model.Reference.Value = dataContract.Reference;
            model.Description.Value = dataContract.Description;
            model.EvaluationLocation.Value = dataContract.EvaluationLocation;
            return model;
        }

        // The questionnaire of the model as the service saves it.
        public static SupplierEvaluationQuestDataContract Transform(this SupplierEvaluationQuestModel model)
        {
            if (model == null)
                return null;
            return new SupplierEvaluationQuestDataContract
            {
                Id = model.Id.Value,
                UniqueIdentifier = model.UniqueIdentifier.Value,
                Reference = model.Reference.Value,
                Description = model.Description.Value,
                EvaluationLocation = model.EvaluationLocation.Value
            };
        }
    }
}
