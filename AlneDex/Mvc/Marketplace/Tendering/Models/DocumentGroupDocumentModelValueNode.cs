// Stand-in for the product's own code: a node of the model tree holding a DocumentGroupDocumentModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class DocumentGroupDocumentModelValueNode : MVCModelValueNodeBase<DocumentGroupDocumentModel>
    {
        public DocumentGroupDocumentModelValueNode()
        {
        }

        public DocumentGroupDocumentModelValueNode(DocumentGroupDocumentModel value)
            : base(value)
        {
        }
    }
}
