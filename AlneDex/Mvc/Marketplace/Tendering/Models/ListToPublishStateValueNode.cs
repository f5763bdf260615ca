// Stand-in for the product's own code: a value node holding the publication state of a list to publish.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [Serializable]
    public class ListToPublishStateValueNode : EnumValueNodeBase<ListToPublishStateDataContract>
    {
        public ListToPublishStateValueNode()
        {
        }

        public ListToPublishStateValueNode(ListToPublishStateDataContract? value)
            : base(value)
        {
        }
    }
}
