// Stand-in for the product's own code: a node of the model tree holding a ReplyAnalysisIndexedSearchQueryParametersModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ReplyAnalysisIndexedSearchQueryParametersModelValueNode : MVCModelValueNodeBase<ReplyAnalysisIndexedSearchQueryParametersModel>
    {
        public ReplyAnalysisIndexedSearchQueryParametersModelValueNode()
        {
        }

        public ReplyAnalysisIndexedSearchQueryParametersModelValueNode(ReplyAnalysisIndexedSearchQueryParametersModel value)
            : base(value)
        {
        }
    }
}
