// Stand-in for the product's own code: a value node holding an order of the procedure reply search (part 024).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [Serializable]
    public class ProcedureReplyIndexedSearchOrderParamDataContractValueNode : EnumValueNodeBase<ProcedureReplyIndexedSearchOrderParamDataContract>
    {
        public ProcedureReplyIndexedSearchOrderParamDataContractValueNode()
        {
        }

        public ProcedureReplyIndexedSearchOrderParamDataContractValueNode(ProcedureReplyIndexedSearchOrderParamDataContract? value)
            : base(value)
        {
        }
    }
}
