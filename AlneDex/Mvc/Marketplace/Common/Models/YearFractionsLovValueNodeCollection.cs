// Stand-in for the product's own code: a node holding a list of YearFractionsLovValueNode (the choices of a drop-down).
namespace AlneDex.Mvc.Marketplace.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Common;

    [Serializable]
    public class YearFractionsLovValueNodeCollection : PrimitiveValueNodeCollectionBase<YearFractionsLovValueNode, YearFractionsLovDataContract?>
    {
    }
}
