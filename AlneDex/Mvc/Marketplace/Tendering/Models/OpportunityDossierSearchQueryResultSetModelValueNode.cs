// Stand-in for the product's own code: a node of the model tree holding an OpportunityDossierSearchQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class OpportunityDossierSearchQueryResultSetModelValueNode : MVCModelValueNodeBase<OpportunityDossierSearchQueryResultSetModel>
    {
        public OpportunityDossierSearchQueryResultSetModelValueNode()
        {
        }

        public OpportunityDossierSearchQueryResultSetModelValueNode(OpportunityDossierSearchQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
