// Stand-in for the product's own code: a node of the model tree holding a ContractDocumentModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ContractDocumentModelValueNode : MVCModelValueNodeBase<ContractDocumentModel>
    {
        public ContractDocumentModelValueNode()
        {
        }

        public ContractDocumentModelValueNode(ContractDocumentModel value)
            : base(value)
        {
        }
    }
}
