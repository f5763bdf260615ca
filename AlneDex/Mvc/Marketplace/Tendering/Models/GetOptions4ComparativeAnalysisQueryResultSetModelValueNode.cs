// Stand-in for the product's own code: a node of the model tree holding a GetOptions4ComparativeAnalysisQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetOptions4ComparativeAnalysisQueryResultSetModelValueNode : MVCModelValueNodeBase<GetOptions4ComparativeAnalysisQueryResultSetModel>
    {
        public GetOptions4ComparativeAnalysisQueryResultSetModelValueNode()
        {
        }

        public GetOptions4ComparativeAnalysisQueryResultSetModelValueNode(GetOptions4ComparativeAnalysisQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
