// Stand-in for the maker's framework: a node of the model tree holding a list of DocumentModel nodes.
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class DocumentModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<DocumentModelValueNode, DocumentModel>
    {
    }
}
