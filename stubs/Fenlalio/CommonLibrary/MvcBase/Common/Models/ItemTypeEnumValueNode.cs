// Stand-in for the maker's framework: a value node holding an ItemTypeEnumDataContract.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    public class ItemTypeEnumValueNode : EnumValueNodeBase<ItemTypeEnumDataContract>
    {
        public ItemTypeEnumValueNode()
        {
        }

        public ItemTypeEnumValueNode(ItemTypeEnumDataContract? value)
            : base(value)
        {
        }
    }
}
