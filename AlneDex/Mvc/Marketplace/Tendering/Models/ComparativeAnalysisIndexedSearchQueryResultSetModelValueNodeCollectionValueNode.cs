// Stand-in for the product's own code: a node of the model tree holding a list of ComparativeAnalysisIndexedSearchQueryResultSetModel nodes.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ComparativeAnalysisIndexedSearchQueryResultSetModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<ComparativeAnalysisIndexedSearchQueryResultSetModelValueNode, ComparativeAnalysisIndexedSearchQueryResultSetModel>
    {
    }
}
