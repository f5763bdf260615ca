// Stand-in for the product's own code: puts the user tasks' states of a work area's init answer (part 024's opportunity work area grids)
// into their list, as the states' names.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    public static partial class TenderingModelsAdapter
    {
        // The states: a node per state, holding its name, added to the given list (a new one when none is given).
        public static NodeBase<StringValueNode> Transform(NodeBase<StringValueNode> models, CustomListDataContract<UserTaskStateDataContract> dataContracts)
        {
            if (models == null)
                models = new NodeBase<StringValueNode>();
            if (dataContracts == null)
                return models;
            foreach (UserTaskStateDataContract dataContract in dataContracts)
                models.AddChildNode(new StringValueNode(dataContract.ToString()));
            return models;
        }
    }
}
