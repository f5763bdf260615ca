// Stand-in for the product's own code: a node of the model tree holding a RequestDataModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class RequestDataModelValueNode : MVCModelValueNodeBase<RequestDataModel>
    {
        public RequestDataModelValueNode()
        {
        }

        public RequestDataModelValueNode(RequestDataModel value)
            : base(value)
        {
        }
    }
}
