// Stand-in for the maker's framework: a value node holding a BooleanTypeDataContract.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    public class BooleanTypeValueNode : EnumValueNodeBase<BooleanTypeDataContract>
    {
        public BooleanTypeValueNode()
        {
        }

        public BooleanTypeValueNode(BooleanTypeDataContract? value)
            : base(value)
        {
        }
    }
}
