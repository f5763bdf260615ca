// Stand-in for the maker's framework: a node holding a list of BooleanTypeValueNode (the choices of a yes/no drop-down).
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    public class BooleanTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<BooleanTypeValueNode, BooleanTypeDataContract?>
    {
    }
}
