// Stand-in for the product's own code: a node of the model tree holding a RequiredOtherDocumentModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class RequiredOtherDocumentModelValueNode : MVCModelValueNodeBase<RequiredOtherDocumentModel>
    {
        public RequiredOtherDocumentModelValueNode()
        {
        }

        public RequiredOtherDocumentModelValueNode(RequiredOtherDocumentModel value)
            : base(value)
        {
        }
    }
}
