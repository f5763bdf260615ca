// Stand-in for the product's own code: a value node holding one time unit of the time units' list of values.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

    [Serializable]
    public class TimeUnitLovValueNode : ValueNodeBase<TimeUnitLovDataContract, INode>
    {
    }
}
