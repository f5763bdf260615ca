// Stand-in for the product's own code: a value node holding the type of a reply analysis.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [Serializable]
    public class ReplyAnalysisTypeValueNode : EnumValueNodeBase<ReplyAnalysisTypeDataContract>
    {
        public ReplyAnalysisTypeValueNode()
        {
        }

        public ReplyAnalysisTypeValueNode(ReplyAnalysisTypeDataContract? value)
            : base(value)
        {
        }
    }
}
