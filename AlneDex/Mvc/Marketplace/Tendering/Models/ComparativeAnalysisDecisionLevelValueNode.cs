// Stand-in for the product's own code: a value node holding a comparative analysis decision level.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [Serializable]
    public class ComparativeAnalysisDecisionLevelValueNode : EnumValueNodeBase<ComparativeAnalysisDecisionLevelDataContract>
    {
        public ComparativeAnalysisDecisionLevelValueNode()
        {
        }

        public ComparativeAnalysisDecisionLevelValueNode(ComparativeAnalysisDecisionLevelDataContract? value)
            : base(value)
        {
        }
    }
}
