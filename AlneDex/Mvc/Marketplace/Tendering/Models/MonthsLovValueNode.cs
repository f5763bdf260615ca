// Stand-in for the product's own code: a value node holding one month of the months' list of values.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.Services.Community.Contracts.Administrativedocuments;

    [Serializable]
    public class MonthsLovValueNode : ValueNodeBase<MonthsLovDataContract, INode>
    {
    }
}
