// Stand-in for the maker's framework: a value node holding a AcceptedBidsFormatDataContract.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    public class AcceptedBidsFormatValueNode : EnumValueNodeBase<AcceptedBidsFormatDataContract>
    {
        public AcceptedBidsFormatValueNode()
        {
        }

        public AcceptedBidsFormatValueNode(AcceptedBidsFormatDataContract? value)
            : base(value)
        {
        }
    }
}
