// Stand-in for the product's own code: puts the sales contracts of a request (with their procedure reply references) into the models
// of the contracts widget of a dossier (part 024).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class TenderingModelsAdapter
    {
        // A row per sales contract, added to the given list (a new list when none is given).
        public static NodeBase<GetSalesContractsAndProcedureReplyReferenceByRequestUniqueIdentifierQueryResultSetModelValueNode> Transform(NodeBase<GetSalesContractsAndProcedureReplyReferenceByRequestUniqueIdentifierQueryResultSetModelValueNode> list, CustomListDataContract<GetSalesContractsAndProcedureReplyReferenceByRequestUniqueIdentifierQueryResultSetDataContract> dcs)
        {
            list = list ?? new NodeBase<GetSalesContractsAndProcedureReplyReferenceByRequestUniqueIdentifierQueryResultSetModelValueNode>();
            if (dcs == null)
                return list;
            foreach (GetSalesContractsAndProcedureReplyReferenceByRequestUniqueIdentifierQueryResultSetDataContract dc in dcs)
                list.AddChildNode(new GetSalesContractsAndProcedureReplyReferenceByRequestUniqueIdentifierQueryResultSetModelValueNode(Transform((GetSalesContractsAndProcedureReplyReferenceByRequestUniqueIdentifierQueryResultSetModel)null, dc)));
            return list;
        }

        // A sales contract, into the given model (a new one when none is given).
        public static GetSalesContractsAndProcedureReplyReferenceByRequestUniqueIdentifierQueryResultSetModel Transform(GetSalesContractsAndProcedureReplyReferenceByRequestUniqueIdentifierQueryResultSetModel model, GetSalesContractsAndProcedureReplyReferenceByRequestUniqueIdentifierQueryResultSetDataContract dc)
        {
            model = model ?? new GetSalesContractsAndProcedureReplyReferenceByRequestUniqueIdentifierQueryResultSetModel();
            if (dc == null)
                return model;
            model.UniqueIdentifier.Value = dc.UniqueIdentifier;
            model.ProcedureReplyReference.Value = dc.ProcedureReplyReference;
            model.ReplyUniqueIdentifier.Value = dc.ReplyUniqueIdentifier;
            model.IsCounterProposal.Value = dc.IsCounterProposal;
            model.WasCeded.Value = dc.WasCeded;
            model.SendToBuyerDate.Value = dc.SendToBuyerDate;
            model.StateLabel.Value = dc.StateLabel;
            model.ContractValue.Value = dc.ContractValue;
            model.TotalDecimalPlaces.Value = dc.TotalDecimalPlaces;
            model.SalesContractCurrency.Value = dc.SalesContractCurrency;
            return model;
        }

        // The sales contracts of a procedure request (part 024's contract notice view): a node per contract (its contract holds no member).
        public static NodeBase<GetSalesContractsByRequestUniqueIdentifierForContractNoticeQueryResultSetModelValueNode> Transform(NodeBase<GetSalesContractsByRequestUniqueIdentifierForContractNoticeQueryResultSetModelValueNode> list, CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.GetSalesContractsByRequestUniqueIdentifierForContractNoticeQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Items != null)
            {
                if (list == null)
                    list = new NodeBase<GetSalesContractsByRequestUniqueIdentifierForContractNoticeQueryResultSetModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                foreach (AlneDex.Services.Marketplace.Contracts.Tendering.GetSalesContractsByRequestUniqueIdentifierForContractNoticeQueryResultSetDataContract dc in dcs.Items)
                    list.AddChildNode(new GetSalesContractsByRequestUniqueIdentifierForContractNoticeQueryResultSetModelValueNode(new GetSalesContractsByRequestUniqueIdentifierForContractNoticeQueryResultSetModel()));
            }
            return list;
        }
    }
}
