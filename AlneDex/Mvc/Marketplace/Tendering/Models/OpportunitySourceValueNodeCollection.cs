// Stand-in for the product's own code: a node holding a list of OpportunitySourceValueNode (the choices of a drop-down).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [Serializable]
    public class OpportunitySourceValueNodeCollection : PrimitiveValueNodeCollectionBase<OpportunitySourceValueNode, OpportunitySourceDataContract?>
    {
    }
}
