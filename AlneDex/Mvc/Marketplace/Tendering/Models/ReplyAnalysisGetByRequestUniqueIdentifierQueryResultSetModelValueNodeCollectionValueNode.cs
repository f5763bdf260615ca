// Stand-in for the product's own code: a node of the model tree holding a list of ReplyAnalysisGetByRequestUniqueIdentifierQueryResultSetModel nodes.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ReplyAnalysisGetByRequestUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<ReplyAnalysisGetByRequestUniqueIdentifierQueryResultSetModelValueNode, ReplyAnalysisGetByRequestUniqueIdentifierQueryResultSetModel>
    {
    }
}
