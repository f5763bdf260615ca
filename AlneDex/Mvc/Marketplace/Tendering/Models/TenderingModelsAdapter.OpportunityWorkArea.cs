// Stand-in for the product's own code: puts the replies of an opportunity dossier, as the init answer of part 024's opportunity work
// area gives them, into its model.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    public static partial class TenderingModelsAdapter
    {
        // The dossier's replies: a node per reply added to the given list (a new one when none is given).
        public static NodeBase<OpportunityDossierWorkAreaProcedureReplyByOpportunityDossierQueryResultSetModelValueNode> Transform(NodeBase<OpportunityDossierWorkAreaProcedureReplyByOpportunityDossierQueryResultSetModelValueNode> models, CustomListDataContract<OpportunityDossierWorkAreaProcedureReplyByOpportunityDossierQueryResultSetDataContract> dataContracts)
        {
            if (models == null)
                models = new NodeBase<OpportunityDossierWorkAreaProcedureReplyByOpportunityDossierQueryResultSetModelValueNode>();
            if (dataContracts == null)
                return models;
            foreach (OpportunityDossierWorkAreaProcedureReplyByOpportunityDossierQueryResultSetDataContract dataContract in dataContracts)
                models.AddChildNode(new OpportunityDossierWorkAreaProcedureReplyByOpportunityDossierQueryResultSetModelValueNode(new OpportunityDossierWorkAreaProcedureReplyByOpportunityDossierQueryResultSetModel()));
            return models;
        }
    }
}
