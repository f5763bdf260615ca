// Stand-in for the product's own code: a node of the model tree holding a ContractDocListModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ContractDocListModelValueNode : MVCModelValueNodeBase<ContractDocListModel>
    {
        public ContractDocListModelValueNode()
        {
        }

        public ContractDocListModelValueNode(ContractDocListModel value)
            : base(value)
        {
        }
    }
}
