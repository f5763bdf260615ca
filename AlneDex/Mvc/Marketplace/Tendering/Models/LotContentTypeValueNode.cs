// Stand-in for the product's own code: a value node holding the content type of a lot (products, services, ...).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [Serializable]
    public class LotContentTypeValueNode : EnumValueNodeBase<LotContentTypeDataContract>
    {
        public LotContentTypeValueNode()
        {
        }

        public LotContentTypeValueNode(LotContentTypeDataContract? value)
            : base(value)
        {
        }
    }
}
