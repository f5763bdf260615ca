// Stand-in for the product's own code: a node of the model tree holding a RequestDateModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class RequestDateModelValueNode : MVCModelValueNodeBase<RequestDateModel>
    {
        public RequestDateModelValueNode()
        {
        }

        public RequestDateModelValueNode(RequestDateModel value)
            : base(value)
        {
        }
    }
}
