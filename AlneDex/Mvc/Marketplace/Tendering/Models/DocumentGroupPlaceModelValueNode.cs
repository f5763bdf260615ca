// Stand-in for the product's own code: a node of the model tree holding a DocumentGroupPlaceModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class DocumentGroupPlaceModelValueNode : MVCModelValueNodeBase<DocumentGroupPlaceModel>
    {
        public DocumentGroupPlaceModelValueNode()
        {
        }

        public DocumentGroupPlaceModelValueNode(DocumentGroupPlaceModel value)
            : base(value)
        {
        }
    }
}
