// Stand-in for the product's own code: a node of the model tree holding a WarrantyDocumentModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class WarrantyDocumentModelValueNode : MVCModelValueNodeBase<WarrantyDocumentModel>
    {
        public WarrantyDocumentModelValueNode()
        {
        }

        public WarrantyDocumentModelValueNode(WarrantyDocumentModel value)
            : base(value)
        {
        }
    }
}
