// Stand-in for the product's own code: puts one action made on an inbox envelope (or lot) into its model, as the lot acceptance dialog of
// the procedure assessment edit (part 024) reads the action the business-line Tendering service answers.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    public static partial class TenderingModelsAdapter
    {
        // The action: into the given model (a new one when none is given); nothing when no action is given.
        public static InboxEnvelopeActionModel Transform(InboxEnvelopeActionModel model, InboxEnvelopeActionDataContract dataContract)
        {
            if (dataContract == null)
                return model;
            if (model == null)
                model = new InboxEnvelopeActionModel();
            model.EffectiveDateTime.Value = dataContract.EffectiveDateTime;
            model.RoleName.Value = dataContract.RoleName;
            model.Description.Value = dataContract.Description;
            return model;
        }
    }
}
