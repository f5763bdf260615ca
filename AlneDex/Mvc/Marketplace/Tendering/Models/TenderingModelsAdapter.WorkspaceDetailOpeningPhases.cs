// Stand-in for the product's own code: puts a request's opening phases, as their simple view gives them, into the models of part 024's
// buyer dossier workspace grids.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class TenderingModelsAdapter
    {
        // A phase per data contract, added to the given list (a new list when none is given).
        public static NodeBase<OpeningPhaseModelValueNode> Transform(NodeBase<OpeningPhaseModelValueNode> list, CustomListDataContract<OpeningPhaseSimpleViewDataContract> dcs)
        {
            list = list ?? new NodeBase<OpeningPhaseModelValueNode>();
            if (dcs == null)
                return list;
            foreach (OpeningPhaseSimpleViewDataContract dc in dcs)
                list.AddChildNode(new OpeningPhaseModelValueNode(Transform((OpeningPhaseModel)null, dc)));
            return list;
        }

        // A phase, into the given model (a new one when none is given).
        public static OpeningPhaseModel Transform(OpeningPhaseModel model, OpeningPhaseSimpleViewDataContract dc)
        {
            model = model ?? new OpeningPhaseModel();
            if (dc == null)
                return model;
            model.Id.Value = dc.Id;
            model.Label.Value = dc.Label;
            model.BaseState.Value = dc.BaseState;
            model.EstimatedOpeningDateTime.Value = dc.EstimatedOpeningDateTime;
            model.EffectiveOpeningDateTime.Value = dc.EffectiveOpeningDateTime;
            return model;
        }
    }
}
