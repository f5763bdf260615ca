// Stand-in for the product's own code: a node of the model tree holding a RequestAttestationModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class RequestAttestationModelValueNode : MVCModelValueNodeBase<RequestAttestationModel>
    {
        public RequestAttestationModelValueNode()
        {
        }

        public RequestAttestationModelValueNode(RequestAttestationModel value)
            : base(value)
        {
        }
    }
}
