// Stand-in for the product's own code: puts the rows of the marketplace query of a procurement contract of a buyer dossier (the contracts widget) into the models of part 024's buyer work area
// grids.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class TenderingModelsAdapter
    {
        // A row per data contract, added to the given list (a new list when none is given).
        public static NodeBase<ProcurementContractBuyerDossierWidgetQueryResultSetModelValueNode> Transform(NodeBase<ProcurementContractBuyerDossierWidgetQueryResultSetModelValueNode> list, CustomListDataContract<ProcurementContractBuyerDossierWidgetQueryResultSetDataContract> dcs)
        {
            list = list ?? new NodeBase<ProcurementContractBuyerDossierWidgetQueryResultSetModelValueNode>();
            if (dcs == null)
                return list;
            foreach (ProcurementContractBuyerDossierWidgetQueryResultSetDataContract dc in dcs)
                list.AddChildNode(new ProcurementContractBuyerDossierWidgetQueryResultSetModelValueNode(Transform((ProcurementContractBuyerDossierWidgetQueryResultSetModel)null, dc)));
            return list;
        }

        // A row, into the given model (a new one when none is given).
        public static ProcurementContractBuyerDossierWidgetQueryResultSetModel Transform(ProcurementContractBuyerDossierWidgetQueryResultSetModel model, ProcurementContractBuyerDossierWidgetQueryResultSetDataContract dc)
        {
            model = model ?? new ProcurementContractBuyerDossierWidgetQueryResultSetModel();
            if (dc == null)
                return model;
            model.UniqueIdentifier.Value = dc.UniqueIdentifier;
            model.AwardUniqueIdentifier.Value = dc.AwardUniqueIdentifier;
            model.Reference.Value = dc.Reference;
            model.Name.Value = dc.Name;
            model.State.Value = dc.State;
            model.ContractValue.Value = dc.ContractValue;
            model.ApprovalDate.Value = dc.ApprovalDate;
            model.ConfirmationDate.Value = dc.ConfirmationDate;
            model.WasCeded.Value = dc.WasCeded;
            return model;
        }
    }
}
