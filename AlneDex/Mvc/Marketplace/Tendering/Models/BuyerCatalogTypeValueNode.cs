// Stand-in for the product's own code: a value node holding the type of a buyer catalogue.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [Serializable]
    public class BuyerCatalogTypeValueNode : EnumValueNodeBase<BuyerCatalogTypeDataContract>
    {
        public BuyerCatalogTypeValueNode()
        {
        }

        public BuyerCatalogTypeValueNode(BuyerCatalogTypeDataContract? value)
            : base(value)
        {
        }
    }
}
