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

        // The identifier of the dossier the node holds (none when it holds no dossier), as the bulk action finds a selected dossier's
        // row by it.
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode OpportunityDossierIdentifier
        {
            get { return HasValue ? Value.OpportunityDossierIdentifier : new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(); }
        }
    }
}
