// Stand-in for the maker's framework: a value node holding which bidders of a request a buyer sees.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    public class RequestViewBuyerSideBiddersValueNode : EnumValueNodeBase<RequestViewBuyerSideBiddersDataContract>
    {
        public RequestViewBuyerSideBiddersValueNode()
        {
        }

        public RequestViewBuyerSideBiddersValueNode(RequestViewBuyerSideBiddersDataContract? value)
            : base(value)
        {
        }
    }
}
