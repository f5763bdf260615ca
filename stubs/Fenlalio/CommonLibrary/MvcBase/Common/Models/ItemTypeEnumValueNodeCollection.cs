// Stand-in for the maker's framework: a node holding a list of ItemTypeEnumValueNode (the choices of a radio button list).
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    public class ItemTypeEnumValueNodeCollection : PrimitiveValueNodeCollectionBase<ItemTypeEnumValueNode, ItemTypeEnumDataContract?>
    {
    }
}
