// Stand-in for the product's own code: a value node holding an order of the reply analysis search (part 024).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [Serializable]
    public class ReplyAnalysisIndexedSearchOrderParamDataContractValueNode : EnumValueNodeBase<ReplyAnalysisIndexedSearchOrderParamDataContract>
    {
        public ReplyAnalysisIndexedSearchOrderParamDataContractValueNode()
        {
        }

        public ReplyAnalysisIndexedSearchOrderParamDataContractValueNode(ReplyAnalysisIndexedSearchOrderParamDataContract? value)
            : base(value)
        {
        }
    }
}
