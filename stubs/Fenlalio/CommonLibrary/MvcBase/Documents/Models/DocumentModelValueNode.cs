// Stand-in for the maker's framework: a node of the model tree holding a DocumentModel.
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class DocumentModelValueNode : MVCModelValueNodeBase<DocumentModel>
    {
        public DocumentModelValueNode()
        {
        }

        public DocumentModelValueNode(DocumentModel value)
            : base(value)
        {
        }
    }
}
