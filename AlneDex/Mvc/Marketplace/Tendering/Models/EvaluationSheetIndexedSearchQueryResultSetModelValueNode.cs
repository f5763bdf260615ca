// Stand-in for the product's own code: a node of the model tree holding a EvaluationSheetIndexedSearchQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class EvaluationSheetIndexedSearchQueryResultSetModelValueNode : MVCModelValueNodeBase<EvaluationSheetIndexedSearchQueryResultSetModel>
    {
        public EvaluationSheetIndexedSearchQueryResultSetModelValueNode()
        {
        }

        public EvaluationSheetIndexedSearchQueryResultSetModelValueNode(EvaluationSheetIndexedSearchQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
