// Stand-in for the product's own code: a node of the model tree holding a OpportunityDossierModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class OpportunityDossierModelValueNode : MVCModelValueNodeBase<OpportunityDossierModel>
    {
        public OpportunityDossierModelValueNode()
        {
        }

        public OpportunityDossierModelValueNode(OpportunityDossierModel value)
            : base(value)
        {
        }
    }
}
