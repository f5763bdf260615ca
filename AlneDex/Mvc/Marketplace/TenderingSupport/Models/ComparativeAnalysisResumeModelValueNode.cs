// Stand-in for the product's own code: a node of the model tree holding a ComparativeAnalysisResumeModel.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ComparativeAnalysisResumeModelValueNode : MVCModelValueNodeBase<ComparativeAnalysisResumeModel>
    {
        public ComparativeAnalysisResumeModelValueNode()
        {
        }

        public ComparativeAnalysisResumeModelValueNode(ComparativeAnalysisResumeModel value)
            : base(value)
        {
        }
    }
}
