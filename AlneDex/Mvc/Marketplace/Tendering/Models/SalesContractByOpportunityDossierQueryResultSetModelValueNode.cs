// Stand-in for the product's own code: a node of the model tree holding a SalesContractByOpportunityDossierQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class SalesContractByOpportunityDossierQueryResultSetModelValueNode : MVCModelValueNodeBase<SalesContractByOpportunityDossierQueryResultSetModel>
    {
        public SalesContractByOpportunityDossierQueryResultSetModelValueNode()
        {
        }

        public SalesContractByOpportunityDossierQueryResultSetModelValueNode(SalesContractByOpportunityDossierQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
