// Stand-in for the product's own code: a node of the model tree holding an OpportunityDossierSearchQueryParametersModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class OpportunityDossierSearchQueryParametersModelValueNode : MVCModelValueNodeBase<OpportunityDossierSearchQueryParametersModel>
    {
        public OpportunityDossierSearchQueryParametersModelValueNode()
        {
        }

        public OpportunityDossierSearchQueryParametersModelValueNode(OpportunityDossierSearchQueryParametersModel value)
            : base(value)
        {
        }
    }
}
