// Stand-in for the maker's framework: a value node holding a document found by the single document dialog's search.
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class DocumentSearchByExtQueryResultSetModelValueNode : MVCModelValueNodeBase<DocumentSearchByExtQueryResultSetModel>
    {
        public DocumentSearchByExtQueryResultSetModelValueNode()
        {
        }

        public DocumentSearchByExtQueryResultSetModelValueNode(DocumentSearchByExtQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
