// Stand-in for the product's own code: a node of the model tree holding a ContractNoticeRefModel.
namespace AlneDex.Mvc.Marketplace.References.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ContractNoticeRefModelValueNode : MVCModelValueNodeBase<ContractNoticeRefModel>
    {
        public ContractNoticeRefModelValueNode()
        {
        }

        public ContractNoticeRefModelValueNode(ContractNoticeRefModel value)
            : base(value)
        {
        }
    }
}
