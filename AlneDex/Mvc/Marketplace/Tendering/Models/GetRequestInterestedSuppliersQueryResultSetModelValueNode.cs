// Stand-in for the product's own code: a node of the model tree holding a GetRequestInterestedSuppliersQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetRequestInterestedSuppliersQueryResultSetModelValueNode : MVCModelValueNodeBase<GetRequestInterestedSuppliersQueryResultSetModel>
    {
        public GetRequestInterestedSuppliersQueryResultSetModelValueNode()
        {
        }

        public GetRequestInterestedSuppliersQueryResultSetModelValueNode(GetRequestInterestedSuppliersQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
