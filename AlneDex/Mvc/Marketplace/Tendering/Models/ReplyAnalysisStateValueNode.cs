// Stand-in for the product's own code: a value node holding the base state of a reply analysis.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [Serializable]
    public class ReplyAnalysisStateValueNode : EnumValueNodeBase<ReplyAnalysisStateDataContract>
    {
        public ReplyAnalysisStateValueNode()
        {
        }

        public ReplyAnalysisStateValueNode(ReplyAnalysisStateDataContract? value)
            : base(value)
        {
        }
    }
}
