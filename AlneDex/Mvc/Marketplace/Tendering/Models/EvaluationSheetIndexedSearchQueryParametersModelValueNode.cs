// Stand-in for the product's own code: a node of the model tree holding a EvaluationSheetIndexedSearchQueryParametersModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class EvaluationSheetIndexedSearchQueryParametersModelValueNode : MVCModelValueNodeBase<EvaluationSheetIndexedSearchQueryParametersModel>
    {
        public EvaluationSheetIndexedSearchQueryParametersModelValueNode()
        {
        }

        public EvaluationSheetIndexedSearchQueryParametersModelValueNode(EvaluationSheetIndexedSearchQueryParametersModel value)
            : base(value)
        {
        }
    }
}
