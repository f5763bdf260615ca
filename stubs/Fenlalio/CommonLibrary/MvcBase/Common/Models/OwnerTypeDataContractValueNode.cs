// Stand-in for the maker's framework: a value node holding who owns a saved folder.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    public class OwnerTypeDataContractValueNode : EnumValueNodeBase<OwnerTypeDataContract>
    {
    }
}
