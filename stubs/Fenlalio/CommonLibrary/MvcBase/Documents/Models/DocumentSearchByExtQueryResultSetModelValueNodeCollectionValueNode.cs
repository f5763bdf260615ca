// Stand-in for the maker's framework: the documents found by the single document dialog's search.
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class DocumentSearchByExtQueryResultSetModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<DocumentSearchByExtQueryResultSetModelValueNode, DocumentSearchByExtQueryResultSetModel>
    {
    }
}
