// Stand-in for the product's own code: a node of the model tree holding a ComparativeAnalysisResumeItemModel.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ComparativeAnalysisResumeItemModelValueNode : MVCModelValueNodeBase<ComparativeAnalysisResumeItemModel>
    {
        public ComparativeAnalysisResumeItemModelValueNode()
        {
        }

        public ComparativeAnalysisResumeItemModelValueNode(ComparativeAnalysisResumeItemModel value)
            : base(value)
        {
        }
    }
}
