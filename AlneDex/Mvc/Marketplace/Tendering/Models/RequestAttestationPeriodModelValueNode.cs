// Stand-in for the product's own code: a node of the model tree holding a RequestAttestationPeriodModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class RequestAttestationPeriodModelValueNode : MVCModelValueNodeBase<RequestAttestationPeriodModel>
    {
        public RequestAttestationPeriodModelValueNode()
        {
        }

        public RequestAttestationPeriodModelValueNode(RequestAttestationPeriodModel value)
            : base(value)
        {
        }
    }
}
