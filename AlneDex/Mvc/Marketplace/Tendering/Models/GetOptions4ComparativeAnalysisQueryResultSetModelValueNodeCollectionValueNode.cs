// Stand-in for the product's own code: a node of the model tree holding a list of GetOptions4ComparativeAnalysisQueryResultSetModel nodes.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetOptions4ComparativeAnalysisQueryResultSetModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<GetOptions4ComparativeAnalysisQueryResultSetModelValueNode, GetOptions4ComparativeAnalysisQueryResultSetModel>
    {
    }
}
