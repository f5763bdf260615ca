// Stand-in for the product's own code: a node holding a list of TimeUnitLovValueNode (the time units' list of values).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

    [Serializable]
    public class TimeUnitLovValueNodeCollection : ValueNodeCollectionBase<TimeUnitLovValueNode, TimeUnitLovDataContract>
    {
    }
}
