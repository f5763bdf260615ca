// Stand-in for the product's own code: a value node holding the base state of a buyer catalogue.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [Serializable]
    public class BuyerCatalogBaseStateValueNode : EnumValueNodeBase<BuyerCatalogBaseStateDataContract>
    {
        public BuyerCatalogBaseStateValueNode()
        {
        }

        public BuyerCatalogBaseStateValueNode(BuyerCatalogBaseStateDataContract? value)
            : base(value)
        {
        }
    }
}
