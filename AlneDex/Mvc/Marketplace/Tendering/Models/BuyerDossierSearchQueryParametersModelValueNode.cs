// Stand-in for the product's own code: a node of the model tree holding a BuyerDossierSearchQueryParametersModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class BuyerDossierSearchQueryParametersModelValueNode : MVCModelValueNodeBase<BuyerDossierSearchQueryParametersModel>
    {
        public BuyerDossierSearchQueryParametersModelValueNode()
        {
        }

        public BuyerDossierSearchQueryParametersModelValueNode(BuyerDossierSearchQueryParametersModel value)
            : base(value)
        {
        }
    }
}
