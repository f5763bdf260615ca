// Stand-in for the maker's framework: the value node of a plan entry's kind of the list of values (TypeLOVDataContract).
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    public class TypeLOVValueNode : EnumValueNodeBase<TypeLOVDataContract>
    {
    }
}
