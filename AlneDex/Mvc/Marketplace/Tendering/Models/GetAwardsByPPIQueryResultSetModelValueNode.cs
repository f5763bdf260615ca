// Stand-in for the product's own code: a node of the model tree holding a GetAwardsByPPIQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetAwardsByPPIQueryResultSetModelValueNode : MVCModelValueNodeBase<GetAwardsByPPIQueryResultSetModel>
    {
        public GetAwardsByPPIQueryResultSetModelValueNode()
        {
        }

        public GetAwardsByPPIQueryResultSetModelValueNode(GetAwardsByPPIQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
