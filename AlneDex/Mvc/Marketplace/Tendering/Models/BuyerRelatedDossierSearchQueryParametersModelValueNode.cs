// Stand-in for the product's own code: a node of the model tree holding a BuyerRelatedDossierSearchQueryParametersModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class BuyerRelatedDossierSearchQueryParametersModelValueNode : MVCModelValueNodeBase<BuyerRelatedDossierSearchQueryParametersModel>
    {
        public BuyerRelatedDossierSearchQueryParametersModelValueNode()
        {
        }

        public BuyerRelatedDossierSearchQueryParametersModelValueNode(BuyerRelatedDossierSearchQueryParametersModel value)
            : base(value)
        {
        }
    }
}
