// Stand-in for the product's own code: puts a supplier evaluation into its model and back (part 024's supplier evaluation edit: its
// init and its save).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    public static partial class TenderingModelsAdapter
    {
        // A supplier evaluation: into the given model (a new one when none is given); none given leaves the model as it is.
        public static SupplierEvaluationModel Transform(SupplierEvaluationModel model, SupplierEvaluationDataContract dataContract)
        {
            if (dataContract == null)
                return model;
            if (model == null)
                model = new SupplierEvaluationModel();
            model.Id.Value = dataContract.Id;
            model.UniqueIdentifier.Value = dataContract.UniqueIdentifier;
            model.Reference.Value = dataContract.Reference;
            model.Notes.Value = dataContract.Notes;
            model.EvaluationLocation.Value = dataContract.EvaluationLocation;
            model.DocumentUniqueIdentifier.Value = dataContract.DocumentUniqueIdentifier;
            return model;
        }

        // A supplier evaluation, as the service takes it (none for no model).
        public static SupplierEvaluationDataContract Transform(SupplierEvaluationModel model)
        {
            if (model == null)
                return null;
            return new SupplierEvaluationDataContract
            {
                Id = model.Id.Value,
                UniqueIdentifier = model.UniqueIdentifier.Value,
                Reference = model.Reference.Value,
                Notes = model.Notes.Value,
                EvaluationLocation = model.EvaluationLocation.Value,
                DocumentUniqueIdentifier = model.DocumentUniqueIdentifier.Value,
            };
        }
    }
}
