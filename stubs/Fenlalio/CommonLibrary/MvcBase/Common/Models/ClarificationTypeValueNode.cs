// Stand-in for the maker's framework: a value node holding a ClarificationTypeDataContract.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    public class ClarificationTypeValueNode : EnumValueNodeBase<ClarificationTypeDataContract>
    {
        public ClarificationTypeValueNode()
        {
        }

        public ClarificationTypeValueNode(ClarificationTypeDataContract? value)
            : base(value)
        {
        }
    }
}
