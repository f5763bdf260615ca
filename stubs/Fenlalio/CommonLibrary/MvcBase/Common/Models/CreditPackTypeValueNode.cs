// Stand-in for the maker's framework: a value node holding a CreditPackTypeDataContract.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    public class CreditPackTypeValueNode : EnumValueNodeBase<CreditPackTypeDataContract>
    {
        public CreditPackTypeValueNode()
        {
        }

        public CreditPackTypeValueNode(CreditPackTypeDataContract? value)
            : base(value)
        {
        }
    }
}
