// Stand-in for the product's own code: puts the procedure requests of a buyer dossier's procedure profile instance, as the init answer
// of part 024's buyer dossier workspace detail gives them, into its request list.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    public static partial class TenderingModelsAdapter
    {
        // The requests: a node per request (its unique identifier and reference) added to the given list (a new one when none is given).
        public static NodeBase<GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelValueNode> Transform(NodeBase<GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelValueNode> models, CustomListDataContract<GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetDataContract> dataContracts)
        {
            if (models == null)
                models = new NodeBase<GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelValueNode>();
            if (dataContracts == null)
                return models;
            foreach (GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetDataContract dataContract in dataContracts)
            {
                GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModel model = new GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModel();
                model.UniqueIdentifier.Value = dataContract.UniqueIdentifier;
                model.Reference.Value = dataContract.Reference;
                models.AddChildNode(new GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelValueNode { Value = model });
            }
            return models;
        }
    }
}
