// Stand-in for the product's own code: a node of the model tree holding a GetAwardeesByPPIQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetAwardeesByPPIQueryResultSetModelValueNode : MVCModelValueNodeBase<GetAwardeesByPPIQueryResultSetModel>
    {
        public GetAwardeesByPPIQueryResultSetModelValueNode()
        {
        }

        public GetAwardeesByPPIQueryResultSetModelValueNode(GetAwardeesByPPIQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
