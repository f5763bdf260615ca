// Stand-in for the product's own code: the suppliers related to a procedure (the bidders part 024's procedure edit lists) of the wire
// into their models: a node per supplier added to the given list (a new one when none is given). The display contract holds none of
// the model's members (no part gives them), so each supplier's model is a blank one.
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class ProcedureProfileModelsAdapter
    {
        public static NodeBase<RelatedPPIModelValueNode> Transform(NodeBase<RelatedPPIModelValueNode> models, CustomListDataContract<RelatedPPIDisplayDataContract> dataContracts)
        {
            models = models ?? new NodeBase<RelatedPPIModelValueNode>();
            if (dataContracts == null)
                return models;
            foreach (RelatedPPIDisplayDataContract dataContract in dataContracts)
                models.AddChildNode(new RelatedPPIModelValueNode(new RelatedPPIModel()));
            return models;
        }
    }
}
