// Stand-in for the product's own code: a node of the model tree holding a ComparativeAnalysisConfigModel (part 024's comparative analysis configuration model holds it).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ComparativeAnalysisConfigModelValueNode : MVCModelValueNodeBase<ComparativeAnalysisConfigModel>
    {
        public ComparativeAnalysisConfigModelValueNode()
        {
        }

        public ComparativeAnalysisConfigModelValueNode(ComparativeAnalysisConfigModel value)
            : base(value)
        {
        }
    }
}
