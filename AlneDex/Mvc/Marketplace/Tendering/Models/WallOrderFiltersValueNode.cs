// Stand-in for the product's own code: a node of the model tree holding an order of a dossier's wall (part 024's buyer work area grids model).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class WallOrderFiltersValueNode : EnumValueNodeBase<WallOrderFiltersDataContract>
    {
        public WallOrderFiltersValueNode()
        {
        }

        public WallOrderFiltersValueNode(WallOrderFiltersDataContract? value)
            : base(value)
        {
        }
    }
}
