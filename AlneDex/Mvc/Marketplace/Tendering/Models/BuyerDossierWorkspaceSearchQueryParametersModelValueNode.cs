// Stand-in for the product's own code: a node of the model tree holding a BuyerDossierWorkspaceSearchQueryParametersModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class BuyerDossierWorkspaceSearchQueryParametersModelValueNode : MVCModelValueNodeBase<BuyerDossierWorkspaceSearchQueryParametersModel>
    {
        public BuyerDossierWorkspaceSearchQueryParametersModelValueNode()
        {
        }

        public BuyerDossierWorkspaceSearchQueryParametersModelValueNode(BuyerDossierWorkspaceSearchQueryParametersModel value)
            : base(value)
        {
        }
    }
}
