// Stand-in for the product's own code: a value node holding an order of the sales contract integration search (part 022).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [Serializable]
    public class SalesContractIntegrationSearchOrderParamDataContractValueNode : EnumValueNodeBase<SalesContractIntegrationSearchOrderParamDataContract>
    {
        public SalesContractIntegrationSearchOrderParamDataContractValueNode()
        {
        }

        public SalesContractIntegrationSearchOrderParamDataContractValueNode(SalesContractIntegrationSearchOrderParamDataContract? value)
            : base(value)
        {
        }
    }
}
