// Stand-in for the product's own code: puts the procedure profile data contracts into the screens' models (part 024).
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;

    public static class ProcedureProfileModelsAdapter
    {
        // The step: the given model (a new one when none is given) with the data contract's members.
        public static StepMetaDataModel Transform(StepMetaDataModel model, StepMetaDataDataContract dataContract)
        {
            if (model == null)
                model = new StepMetaDataModel();
            return model;
        }
    }
}
