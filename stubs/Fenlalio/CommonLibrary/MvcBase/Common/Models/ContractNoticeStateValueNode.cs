// Stand-in for the maker's framework: a value node holding a ContractNoticeStateDataContract.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    public class ContractNoticeStateValueNode : EnumValueNodeBase<ContractNoticeStateDataContract>
    {
        public ContractNoticeStateValueNode()
        {
        }

        public ContractNoticeStateValueNode(ContractNoticeStateDataContract? value)
            : base(value)
        {
        }
    }
}
