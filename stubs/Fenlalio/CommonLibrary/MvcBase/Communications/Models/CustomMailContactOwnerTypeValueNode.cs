// Stand-in for the maker's framework: the value node of the kind of a mail contact's owner (CustomMailContactOwnerTypeDataContract).
namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Communications;

    [Serializable]
    public class CustomMailContactOwnerTypeValueNode : EnumValueNodeBase<CustomMailContactOwnerTypeDataContract>
    {
    }
}
