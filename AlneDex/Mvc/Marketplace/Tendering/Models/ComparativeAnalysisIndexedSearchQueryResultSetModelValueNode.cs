// Stand-in for the product's own code: a node of the model tree holding a ComparativeAnalysisIndexedSearchQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ComparativeAnalysisIndexedSearchQueryResultSetModelValueNode : MVCModelValueNodeBase<ComparativeAnalysisIndexedSearchQueryResultSetModel>
    {
        public ComparativeAnalysisIndexedSearchQueryResultSetModelValueNode()
        {
        }

        public ComparativeAnalysisIndexedSearchQueryResultSetModelValueNode(ComparativeAnalysisIndexedSearchQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
