// Stand-in for the product's own code: puts the rows of the marketplace query ReplyAnalysisGetByRequestUniqueIdentifierQueryResultSet into the models of part 024's buyer dossier
// workspace grids.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class TenderingModelsAdapter
    {
        // A row per data contract, added to the given list (a new list when none is given).
        public static NodeBase<ReplyAnalysisGetByRequestUniqueIdentifierQueryResultSetModelValueNode> Transform(NodeBase<ReplyAnalysisGetByRequestUniqueIdentifierQueryResultSetModelValueNode> list, CustomListDataContract<ReplyAnalysisGetByRequestUniqueIdentifierQueryResultSetDataContract> dcs)
        {
            list = list ?? new NodeBase<ReplyAnalysisGetByRequestUniqueIdentifierQueryResultSetModelValueNode>();
            if (dcs == null)
                return list;
            foreach (ReplyAnalysisGetByRequestUniqueIdentifierQueryResultSetDataContract dc in dcs)
                list.AddChildNode(new ReplyAnalysisGetByRequestUniqueIdentifierQueryResultSetModelValueNode(Transform((ReplyAnalysisGetByRequestUniqueIdentifierQueryResultSetModel)null, dc)));
            return list;
        }

        // A row, into the given model (a new one when none is given).
        public static ReplyAnalysisGetByRequestUniqueIdentifierQueryResultSetModel Transform(ReplyAnalysisGetByRequestUniqueIdentifierQueryResultSetModel model, ReplyAnalysisGetByRequestUniqueIdentifierQueryResultSetDataContract dc)
        {
            model = model ?? new ReplyAnalysisGetByRequestUniqueIdentifierQueryResultSetModel();
            if (dc == null)
                return model;
            model.UniqueIdentifier.Value = dc.UniqueIdentifier;
            model.CommercialName.Value = dc.CommercialName;
            model.DeliveryDate.Value = dc.DeliveryDate;
            model.TotalValue.Value = dc.TotalValue;
            model.IsExternalProposal.Value = dc.IsExternalProposal;
            model.IsProcedureReply.Value = dc.IsProcedureReply;
            model.ProcedureReplyName.Value = dc.ProcedureReplyName;
            return model;
        }
    }
}
