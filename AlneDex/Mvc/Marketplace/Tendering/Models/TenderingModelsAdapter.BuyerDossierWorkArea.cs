// Stand-in for the product's own code: puts the lists of the business-line Tendering service's answer to the buyer dossier work area's
// init into the work area's model (part 024): the replies, external proposals, comparative analyses, evaluation sheets, awards,
// amendments, envelopes of the inbox, its opening phases and the contracts widget's requests (their contracts name no member yet:
// each item becomes a row of its list), the dossier's documents and the buyer's receipts (with their contracts' members).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class TenderingModelsAdapter
    {
        // A row per item of the replies, added to the given list (a new list when none is given).
        public static NodeBase<ReplyAnalysisWidgetSearchQueryResultSetModelValueNode> Transform(NodeBase<ReplyAnalysisWidgetSearchQueryResultSetModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.ReplyAnalysisWidgetSearchQueryResultSetDataContract> dcs)
        {
            list = list ?? new NodeBase<ReplyAnalysisWidgetSearchQueryResultSetModelValueNode>();
            if (dcs == null)
                return list;
            foreach (AlneDex.Services.Community.Contracts.ReplyAnalysisWidgetSearchQueryResultSetDataContract dc in dcs)
                list.AddChildNode(new ReplyAnalysisWidgetSearchQueryResultSetModelValueNode(Transform((ReplyAnalysisWidgetSearchQueryResultSetModel)null, dc)));
            return list;
        }

        public static ReplyAnalysisWidgetSearchQueryResultSetModel Transform(ReplyAnalysisWidgetSearchQueryResultSetModel model, AlneDex.Services.Community.Contracts.ReplyAnalysisWidgetSearchQueryResultSetDataContract dc)
        {
            model = model ?? new ReplyAnalysisWidgetSearchQueryResultSetModel();
            if (dc == null)
                return model;
            model.UniqueIdentifier.Value = dc.UniqueIdentifier;
            model.Name.Value = dc.Name;
            model.OriginatorPartyName.Value = dc.OriginatorPartyName;
            model.OriginatorCompanyCode.Value = dc.OriginatorCompanyCode;
            model.StateIsCreating.Value = dc.StateIsCreating;
            return model;
        }

        // A row per item of the external proposals, added to the given list (a new list when none is given).
        public static NodeBase<ProcedureReplySearchExternalProposalsQueryResultSetModelValueNode> Transform(NodeBase<ProcedureReplySearchExternalProposalsQueryResultSetModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.ProcedureReplySearchExternalProposalsQueryResultSetDataContract> dcs)
        {
            list = list ?? new NodeBase<ProcedureReplySearchExternalProposalsQueryResultSetModelValueNode>();
            if (dcs == null)
                return list;
            foreach (AlneDex.Services.Community.Contracts.ProcedureReplySearchExternalProposalsQueryResultSetDataContract dc in dcs)
                list.AddChildNode(new ProcedureReplySearchExternalProposalsQueryResultSetModelValueNode(Transform((ProcedureReplySearchExternalProposalsQueryResultSetModel)null, dc)));
            return list;
        }

        public static ProcedureReplySearchExternalProposalsQueryResultSetModel Transform(ProcedureReplySearchExternalProposalsQueryResultSetModel model, AlneDex.Services.Community.Contracts.ProcedureReplySearchExternalProposalsQueryResultSetDataContract dc)
        {
            return model ?? new ProcedureReplySearchExternalProposalsQueryResultSetModel();
        }

        // A row per item of the comparative analyses, added to the given list (a new list when none is given).
        public static NodeBase<GetComparativeAnalysisByPPIQueryResultSetModelValueNode> Transform(NodeBase<GetComparativeAnalysisByPPIQueryResultSetModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.GetComparativeAnalysisByPPIQueryResultSetDataContract> dcs)
        {
            list = list ?? new NodeBase<GetComparativeAnalysisByPPIQueryResultSetModelValueNode>();
            if (dcs == null)
                return list;
            foreach (AlneDex.Services.Community.Contracts.GetComparativeAnalysisByPPIQueryResultSetDataContract dc in dcs)
                list.AddChildNode(new GetComparativeAnalysisByPPIQueryResultSetModelValueNode(Transform((GetComparativeAnalysisByPPIQueryResultSetModel)null, dc)));
            return list;
        }

        public static GetComparativeAnalysisByPPIQueryResultSetModel Transform(GetComparativeAnalysisByPPIQueryResultSetModel model, AlneDex.Services.Community.Contracts.GetComparativeAnalysisByPPIQueryResultSetDataContract dc)
        {
            return model ?? new GetComparativeAnalysisByPPIQueryResultSetModel();
        }

        // A row per item of the evaluation sheets, added to the given list (a new list when none is given).
        public static NodeBase<GetEvaluationSheetsByPPIQueryResultSetModelValueNode> Transform(NodeBase<GetEvaluationSheetsByPPIQueryResultSetModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.GetEvaluationSheetsByPPIQueryResultSetDataContract> dcs)
        {
            list = list ?? new NodeBase<GetEvaluationSheetsByPPIQueryResultSetModelValueNode>();
            if (dcs == null)
                return list;
            foreach (AlneDex.Services.Community.Contracts.GetEvaluationSheetsByPPIQueryResultSetDataContract dc in dcs)
                list.AddChildNode(new GetEvaluationSheetsByPPIQueryResultSetModelValueNode(Transform((GetEvaluationSheetsByPPIQueryResultSetModel)null, dc)));
            return list;
        }

        public static GetEvaluationSheetsByPPIQueryResultSetModel Transform(GetEvaluationSheetsByPPIQueryResultSetModel model, AlneDex.Services.Community.Contracts.GetEvaluationSheetsByPPIQueryResultSetDataContract dc)
        {
            return model ?? new GetEvaluationSheetsByPPIQueryResultSetModel();
        }

        // A row per item of the awards, added to the given list (a new list when none is given).
        public static NodeBase<GetAwardsByPPIQueryResultSetModelValueNode> Transform(NodeBase<GetAwardsByPPIQueryResultSetModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.GetAwardsByPPIQueryResultSetDataContract> dcs)
        {
            list = list ?? new NodeBase<GetAwardsByPPIQueryResultSetModelValueNode>();
            if (dcs == null)
                return list;
            foreach (AlneDex.Services.Community.Contracts.GetAwardsByPPIQueryResultSetDataContract dc in dcs)
                list.AddChildNode(new GetAwardsByPPIQueryResultSetModelValueNode(Transform((GetAwardsByPPIQueryResultSetModel)null, dc)));
            return list;
        }

        public static GetAwardsByPPIQueryResultSetModel Transform(GetAwardsByPPIQueryResultSetModel model, AlneDex.Services.Community.Contracts.GetAwardsByPPIQueryResultSetDataContract dc)
        {
            return model ?? new GetAwardsByPPIQueryResultSetModel();
        }

        // A row per item of the amendments, added to the given list (a new list when none is given).
        public static NodeBase<GetAmendmentsByPPIQueryResultSetModelValueNode> Transform(NodeBase<GetAmendmentsByPPIQueryResultSetModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.GetAmendmentsByPPIQueryResultSetDataContract> dcs)
        {
            list = list ?? new NodeBase<GetAmendmentsByPPIQueryResultSetModelValueNode>();
            if (dcs == null)
                return list;
            foreach (AlneDex.Services.Community.Contracts.GetAmendmentsByPPIQueryResultSetDataContract dc in dcs)
                list.AddChildNode(new GetAmendmentsByPPIQueryResultSetModelValueNode(Transform((GetAmendmentsByPPIQueryResultSetModel)null, dc)));
            return list;
        }

        public static GetAmendmentsByPPIQueryResultSetModel Transform(GetAmendmentsByPPIQueryResultSetModel model, AlneDex.Services.Community.Contracts.GetAmendmentsByPPIQueryResultSetDataContract dc)
        {
            return model ?? new GetAmendmentsByPPIQueryResultSetModel();
        }

        // A row per item of the envelopes of the inbox, added to the given list (a new list when none is given).
        public static NodeBase<InboxEnvelopeWidgetSearchQueryResultSetModelValueNode> Transform(NodeBase<InboxEnvelopeWidgetSearchQueryResultSetModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Common.InboxEnvelopeWidgetSearchQueryResultSetDataContract> dcs)
        {
            list = list ?? new NodeBase<InboxEnvelopeWidgetSearchQueryResultSetModelValueNode>();
            if (dcs == null)
                return list;
            foreach (AlneDex.Services.Community.Contracts.Common.InboxEnvelopeWidgetSearchQueryResultSetDataContract dc in dcs)
                list.AddChildNode(new InboxEnvelopeWidgetSearchQueryResultSetModelValueNode(Transform((InboxEnvelopeWidgetSearchQueryResultSetModel)null, dc)));
            return list;
        }

        public static InboxEnvelopeWidgetSearchQueryResultSetModel Transform(InboxEnvelopeWidgetSearchQueryResultSetModel model, AlneDex.Services.Community.Contracts.Common.InboxEnvelopeWidgetSearchQueryResultSetDataContract dc)
        {
            return model ?? new InboxEnvelopeWidgetSearchQueryResultSetModel();
        }

        // A row per item of the contracts widget's requests, added to the given list (a new list when none is given).
        public static NodeBase<ProcedureRequestModelValueNode> Transform(NodeBase<ProcedureRequestModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Common.ProcedureRequestStateInfoDataContract> dcs)
        {
            list = list ?? new NodeBase<ProcedureRequestModelValueNode>();
            if (dcs == null)
                return list;
            foreach (AlneDex.Services.Community.Contracts.Common.ProcedureRequestStateInfoDataContract dc in dcs)
                list.AddChildNode(new ProcedureRequestModelValueNode(Transform((ProcedureRequestModel)null, dc)));
            return list;
        }

        public static ProcedureRequestModel Transform(ProcedureRequestModel model, AlneDex.Services.Community.Contracts.Common.ProcedureRequestStateInfoDataContract dc)
        {
            return model ?? new ProcedureRequestModel();
        }
            // A document model per document of the dossier (its id, name and unique identifier), added to the given list (a new list when
        // none is given).
        public static NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode> Transform(NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode> list, CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.DocumentSimpleViewDataContract> dcs)
        {
            list = list ?? new NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>();
            if (dcs == null)
                return list;
            foreach (AlneDex.Services.Marketplace.Contracts.Tendering.DocumentSimpleViewDataContract dc in dcs)
            {
                var model = new Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModel();
                model.Id.Value = dc.Id;
                model.Name.Value = dc.Name;
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                list.AddChildNode(new Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode(model));
            }
            return list;
        }

        // A row per receipt of the buyer, added to the given list (a new list when none is given).
        public static NodeBase<Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.BuyerReceiptSearchQueryResultSetModelValueNode> Transform(NodeBase<Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.BuyerReceiptSearchQueryResultSetModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Common.BuyerReceiptSearchQueryResultSetDataContract> dcs)
        {
            list = list ?? new NodeBase<Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.BuyerReceiptSearchQueryResultSetModelValueNode>();
            if (dcs == null)
                return list;
            foreach (AlneDex.Services.Community.Contracts.Common.BuyerReceiptSearchQueryResultSetDataContract dc in dcs)
            {
                var model = new Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.BuyerReceiptSearchQueryResultSetModel();
                model.ReceiptId.Value = dc.ReceiptId;
                model.DocumentType.Value = dc.DocumentType;
                model.DocumentReference.Value = dc.DocumentReference;
                model.EventType.Value = dc.EventType;
                model.CreatedDate.Value = dc.CreatedDate;
                list.AddChildNode(new Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.BuyerReceiptSearchQueryResultSetModelValueNode(model));
            }
            return list;
        }
    }
}
