// Stand-in for the product's own code: a node of the model tree holding the type of a procedure request (part 024's auctions widget).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class RequestTypeValueNode : EnumValueNodeBase<RequestTypeDataContract>
    {
        public RequestTypeValueNode()
        {
        }

        public RequestTypeValueNode(RequestTypeDataContract? value)
            : base(value)
        {
        }
    }
}
