// Stand-in for the maker's framework: a value node holding an ItemIntegrationStateEnumDataContract.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    public class ItemIntegrationStateEnumValueNode : EnumValueNodeBase<ItemIntegrationStateEnumDataContract>
    {
        public ItemIntegrationStateEnumValueNode()
        {
        }

        public ItemIntegrationStateEnumValueNode(ItemIntegrationStateEnumDataContract? value)
            : base(value)
        {
        }
    }
}
