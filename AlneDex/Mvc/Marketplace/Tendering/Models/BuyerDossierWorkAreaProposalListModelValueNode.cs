// Stand-in for the product's own code: a node of the model tree holding a BuyerDossierWorkAreaProposalListModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class BuyerDossierWorkAreaProposalListModelValueNode : MVCModelValueNodeBase<BuyerDossierWorkAreaProposalListModel>
    {
        public BuyerDossierWorkAreaProposalListModelValueNode()
        {
        }

        public BuyerDossierWorkAreaProposalListModelValueNode(BuyerDossierWorkAreaProposalListModel value)
            : base(value)
        {
        }
    }
}
