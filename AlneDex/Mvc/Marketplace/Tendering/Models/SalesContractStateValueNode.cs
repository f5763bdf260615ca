// Stand-in for the product's own code: a value node holding a SalesContractStateDataContract (part 024's reply envelope model holds one).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [Serializable]
    public class SalesContractStateValueNode : EnumValueNodeBase<SalesContractStateDataContract>
    {
        public SalesContractStateValueNode()
        {
        }
    }
}
