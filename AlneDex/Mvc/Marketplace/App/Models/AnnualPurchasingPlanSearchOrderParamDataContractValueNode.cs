// Stand-in for the product's own code: a value node holding an order of the annual purchasing plan search (part 024).
namespace AlneDex.Mvc.Marketplace.App.Models
{
    using System;
    using AlneDex.Services.Marketplace.Contracts.App;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class AnnualPurchasingPlanSearchOrderParamDataContractValueNode : EnumValueNodeBase<AnnualPurchasingPlanSearchOrderParamDataContract>
    {
    }
}
