// Stand-in for the product's own code: a node of the model tree holding a OpportunityDossierWorkspaceSearchQueryParametersModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class OpportunityDossierWorkspaceSearchQueryParametersModelValueNode : MVCModelValueNodeBase<OpportunityDossierWorkspaceSearchQueryParametersModel>
    {
        public OpportunityDossierWorkspaceSearchQueryParametersModelValueNode()
        {
        }

        public OpportunityDossierWorkspaceSearchQueryParametersModelValueNode(OpportunityDossierWorkspaceSearchQueryParametersModel value)
            : base(value)
        {
        }
    }
}
