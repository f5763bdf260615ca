// Stand-in for the product's own code: a node holding a list of WallFiltersValueNode (the choices of a drop-down).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class WallFiltersValueNodeCollection : PrimitiveValueNodeCollectionBase<WallFiltersValueNode, WallFiltersDataContract?>
    {
    }
}
