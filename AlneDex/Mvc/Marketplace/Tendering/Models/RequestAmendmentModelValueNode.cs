// Stand-in for the product's own code: a node of the model tree holding a RequestAmendmentModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class RequestAmendmentModelValueNode : RequestAmendmentModelValueNodeGenerated
    {
        public RequestAmendmentModelValueNode()
        {
        }

        public RequestAmendmentModelValueNode(RequestAmendmentModel value)
            : base(value)
        {
        }
    }
}
