// Stand-in for the maker's framework: a value node holding the id of an error a service answers (IdErrorDataContract).
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    public class IdErrorValueNode : EnumValueNodeBase<IdErrorDataContract>
    {
        public IdErrorValueNode()
        {
        }

        public IdErrorValueNode(IdErrorDataContract? value)
            : base(value)
        {
        }
    }
}
