// Stand-in for the product's own code: puts the user tasks' states of a work area's init answer (part 024's opportunity work area grids)
// into their list, as the states' names.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    public static partial class TenderingModelsAdapter
    {
        // The states: a node per state, holding its name, by the framework's enumeration list transform.
        public static NodeBase<StringValueNode> Transform(NodeBase<StringValueNode> models, CustomListDataContract<UserTaskStateDataContract> dataContracts)
        {
            return ModelsAdapterHelper.TransformEnumList(models, dataContracts, dataContract => new StringValueNode(dataContract.ToString()));
        }
    }
}
