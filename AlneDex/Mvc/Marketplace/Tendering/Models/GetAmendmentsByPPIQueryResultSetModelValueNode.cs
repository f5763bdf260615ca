// Stand-in for the product's own code: a node of the model tree holding a GetAmendmentsByPPIQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetAmendmentsByPPIQueryResultSetModelValueNode : MVCModelValueNodeBase<GetAmendmentsByPPIQueryResultSetModel>
    {
        public GetAmendmentsByPPIQueryResultSetModelValueNode()
        {
        }

        public GetAmendmentsByPPIQueryResultSetModelValueNode(GetAmendmentsByPPIQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
