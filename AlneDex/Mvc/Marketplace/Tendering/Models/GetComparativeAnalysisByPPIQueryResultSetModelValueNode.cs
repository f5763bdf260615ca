// Stand-in for the product's own code: a node of the model tree holding a GetComparativeAnalysisByPPIQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetComparativeAnalysisByPPIQueryResultSetModelValueNode : MVCModelValueNodeBase<GetComparativeAnalysisByPPIQueryResultSetModel>
    {
        public GetComparativeAnalysisByPPIQueryResultSetModelValueNode()
        {
        }

        public GetComparativeAnalysisByPPIQueryResultSetModelValueNode(GetComparativeAnalysisByPPIQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
