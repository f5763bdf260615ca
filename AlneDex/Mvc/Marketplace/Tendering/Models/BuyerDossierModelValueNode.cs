// Stand-in for the product's own code: a node of the model tree holding a BuyerDossierModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class BuyerDossierModelValueNode : MVCModelValueNodeBase<BuyerDossierModel>
    {
        public BuyerDossierModelValueNode()
        {
        }

        public BuyerDossierModelValueNode(BuyerDossierModel value)
            : base(value)
        {
        }
    }
}
