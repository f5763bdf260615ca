// Stand-in for the product's own code: a node of the model tree holding a ComparativeAnalysisIndexedSearchQueryParametersModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ComparativeAnalysisIndexedSearchQueryParametersModelValueNode : MVCModelValueNodeBase<ComparativeAnalysisIndexedSearchQueryParametersModel>
    {
        public ComparativeAnalysisIndexedSearchQueryParametersModelValueNode()
        {
        }

        public ComparativeAnalysisIndexedSearchQueryParametersModelValueNode(ComparativeAnalysisIndexedSearchQueryParametersModel value)
            : base(value)
        {
        }
    }
}
