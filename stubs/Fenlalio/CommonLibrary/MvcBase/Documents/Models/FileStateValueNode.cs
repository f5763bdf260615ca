// Stand-in for the maker's framework: a node of the model tree holding the state of an archived file.
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;

    [Serializable]
    public class FileStateValueNode : EnumValueNodeBase<FileStateDataContract>
    {
    }
}
