// Stand-in for the product's own code: a node of the model tree holding a ComparativeAnalysisModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ComparativeAnalysisModelValueNode : MVCModelValueNodeBase<ComparativeAnalysisModel>
    {
        public ComparativeAnalysisModelValueNode()
        {
        }

        public ComparativeAnalysisModelValueNode(ComparativeAnalysisModel value)
            : base(value)
        {
        }
    }
}
