// Stand-in for the product's own code: a value node holding the state of a request amendment.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [Serializable]
    public class RequestAmendmentStateValueNode : EnumValueNodeBase<RequestAmendmentStateDataContract>
    {
        public RequestAmendmentStateValueNode()
        {
        }

        public RequestAmendmentStateValueNode(RequestAmendmentStateDataContract? value)
            : base(value)
        {
        }
    }
}
