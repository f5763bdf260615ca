// Stand-in for the product's own code: a node of the model tree holding a DocumentGroupDetailModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class DocumentGroupDetailModelValueNode : MVCModelValueNodeBase<DocumentGroupDetailModel>
    {
        public DocumentGroupDetailModelValueNode()
        {
        }

        public DocumentGroupDetailModelValueNode(DocumentGroupDetailModel value)
            : base(value)
        {
        }
    }
}
