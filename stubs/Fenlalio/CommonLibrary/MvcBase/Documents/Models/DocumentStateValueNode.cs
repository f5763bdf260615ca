// Stand-in for the maker's framework: the value node of a document's state (DocumentStateDataContract).
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;

    [Serializable]
    public class DocumentStateValueNode : EnumValueNodeBase<DocumentStateDataContract>
    {
    }
}
