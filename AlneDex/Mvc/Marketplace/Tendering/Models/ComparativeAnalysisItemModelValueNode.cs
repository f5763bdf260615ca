// Stand-in for the product's own code: a node of the model tree holding a ComparativeAnalysisItemModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ComparativeAnalysisItemModelValueNode : MVCModelValueNodeBase<ComparativeAnalysisItemModel>
    {
        public ComparativeAnalysisItemModelValueNode()
        {
        }

        public ComparativeAnalysisItemModelValueNode(ComparativeAnalysisItemModel value)
            : base(value)
        {
        }
    }
}
