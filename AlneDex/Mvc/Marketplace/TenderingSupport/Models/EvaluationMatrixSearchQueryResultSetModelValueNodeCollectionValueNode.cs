// Stand-in for the product's own code: a node of the model tree holding a list of EvaluationMatrixSearchQueryResultSetModel nodes (part 001's evaluation matrix management screen holds it).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class EvaluationMatrixSearchQueryResultSetModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<EvaluationMatrixSearchQueryResultSetModelValueNode, EvaluationMatrixSearchQueryResultSetModel>
    {
    }
}
