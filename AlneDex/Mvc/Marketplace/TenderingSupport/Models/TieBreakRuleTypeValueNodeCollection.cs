// Stand-in for the product's own code: a node holding a list of TieBreakRuleTypeValueNode (the choices of a drop-down) (part 001's evaluation system edit model holds it).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class TieBreakRuleTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<TieBreakRuleTypeValueNode, TieBreakRuleTypeDataContract?>
    {
    }
}
