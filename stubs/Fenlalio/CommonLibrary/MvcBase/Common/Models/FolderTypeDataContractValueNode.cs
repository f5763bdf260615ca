// Stand-in for the maker's framework: a value node holding the kind of a folder.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    public class FolderTypeDataContractValueNode : EnumValueNodeBase<FolderTypeDataContract>
    {
    }
}
