// Stand-in for the product's own code: puts the tendering data contracts of the procedure inbox's init answer into its model: the
// inbox, its opening phases with their envelopes, its parties, the envelopes' lots and the lists of states it offers.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    public static partial class TenderingModelsAdapter
    {
        // The procedure inbox: into the given model (a new one when none is given).
        public static ProcedureInboxModel Transform(ProcedureInboxModel model, ProcedureInboxDataContract dataContract)
        {
            if (dataContract == null)
                return model;
            if (model == null)
                model = new ProcedureInboxModel();
            model.Id.Value = dataContract.Id;
            model.UniqueIdentifier.Value = dataContract.UniqueIdentifier;
            model.State.Value = dataContract.State;
            model.PPI.Value = dataContract.PPI;
            model.BuyerDossierUniqueIdentifier.Value = dataContract.BuyerDossierUniqueIdentifier;
            model.UnderDecryptionProcess.Value = dataContract.UnderDecryptionProcess;
            return model;
        }

        // The opening phases: a node per phase added to the given list (a new one when none is given).
        public static NodeBase<OpeningPhaseModelValueNode> Transform(NodeBase<OpeningPhaseModelValueNode> models, CustomListDataContract<OpeningPhaseDataContract> dataContracts)
        {
            if (models == null)
                models = new NodeBase<OpeningPhaseModelValueNode>();
            if (dataContracts == null)
                return models;
            foreach (OpeningPhaseDataContract dataContract in dataContracts)
                models.AddChildNode(new OpeningPhaseModelValueNode(Transform((OpeningPhaseModel)null, dataContract)));
            return models;
        }

        // An opening phase with its envelopes: into the given model (a new one when none is given).
        public static OpeningPhaseModel Transform(OpeningPhaseModel model, OpeningPhaseDataContract dataContract)
        {
            if (dataContract == null)
                return model;
            if (model == null)
                model = new OpeningPhaseModel();
            model.Id.Value = dataContract.Id;
            model.Label.Value = dataContract.Label;
            model.BaseState.Value = dataContract.BaseState;
            model.EffectiveOpeningDateTime.Value = dataContract.EffectiveOpeningDateTime;
            model.OpenOnlyAfterPreviousPhases.Value = dataContract.OpenOnlyAfterPreviousPhases;
            model.AssessmentState.Value = dataContract.AssessmentState;
            model.PhaseIndex.Value = dataContract.PhaseIndex;
            model.CanDisQualifyAllLot = dataContract.CanDisQualifyAllLot;
            model.CanQualifyAllLot = dataContract.CanQualifyAllLot;
            model.RequestName.Value = dataContract.RequestName;
            model.RequestReference.Value = dataContract.RequestReference;
            model.InboxEnvelopes.Value = Transform(model.InboxEnvelopes.Value, dataContract.InboxEnvelopes);
            model.NumberOfEnvelopes.Value = dataContract.NumberOfEnvelopes;
            model.Order.Value = dataContract.Order;
            model.RequestUniqueIdentifier.Value = dataContract.RequestUniqueIdentifier;
            model.EstimatedOpeningDateTime.Value = dataContract.EstimatedOpeningDateTime;
            model.IsNegotiation.Value = dataContract.IsNegotiation;
            return model;
        }

        // The envelopes of a phase: a node per envelope added to the given list (a new one when none is given).
        public static NodeBase<InboxEnvelopeModelValueNode> Transform(NodeBase<InboxEnvelopeModelValueNode> models, CustomListDataContract<InboxEnvelopeDataContract> dataContracts)
        {
            if (models == null)
                models = new NodeBase<InboxEnvelopeModelValueNode>();
            if (dataContracts == null)
                return models;
            foreach (InboxEnvelopeDataContract dataContract in dataContracts)
                models.AddChildNode(new InboxEnvelopeModelValueNode(Transform((InboxEnvelopeModel)null, dataContract)));
            return models;
        }

        // A reply's envelope with its lots, notes, non-compliances and actions: into the given model (a new one when none is given).
        public static InboxEnvelopeModel Transform(InboxEnvelopeModel model, InboxEnvelopeDataContract dataContract)
        {
            if (dataContract == null)
                return model;
            if (model == null)
                model = new InboxEnvelopeModel();
            model.Id.Value = dataContract.Id;
            model.ArrivalSituation.Value = dataContract.ArrivalSituation;
            model.ReceiptId.Value = dataContract.ReceiptId;
            model.ArrivalOrder.Value = dataContract.ArrivalOrder;
            model.EnvelopeIndex.Value = dataContract.EnvelopeIndex;
            model.ReplyAnalysisLots.Value = Transform(model.ReplyAnalysisLots.Value, dataContract.ReplyAnalysisLots);
            model.ReplyAnalysisTotalValue.Value = dataContract.ReplyAnalysisTotalValue;
            model.IsIndivisible.Value = dataContract.IsIndivisible;
            model.NonConformityCount.Value = dataContract.NonConformityCount;
            model.NoteCount.Value = dataContract.NoteCount;
            model.OpeningPhaseInboxEnvelopesId.Value = dataContract.OpeningPhaseInboxEnvelopesId;
            model.OpeningState.Value = dataContract.OpeningState;
            model.PartyName.Value = dataContract.PartyName;
            model.AcceptanceState.Value = dataContract.AcceptanceState;
            model.ProcedureReplyName.Value = dataContract.ProcedureReplyName;
            model.AssessmentState.Value = dataContract.AssessmentState;
            model.ActionsLog.Value = Transform(model.ActionsLog.Value, dataContract.ActionsLog);
            model.NonCompliances.Value = Transform(model.NonCompliances.Value, dataContract.NonCompliances);
            model.Notes.Value = Transform(model.Notes.Value, dataContract.Notes);
            model.ReplyIdentifier.Value = dataContract.ReplyIdentifier;
            model.ArrivalDatetime.Value = dataContract.ArrivalDatetime;
            model.ReplyAnalysisIdentifier.Value = dataContract.ReplyAnalysisIdentifier;
            model.InvalidatedByAmendment.Value = dataContract.InvalidatedByAmendment;
            return model;
        }

        // A note of an envelope, as the service takes it (none for no model).
        public static InboxEnvelopeNoteDataContract Transform(InboxEnvelopeNoteModel model)
        {
            if (model == null)
                return null;
            return new InboxEnvelopeNoteDataContract
            {
                Id = model.Id.Value.GetValueOrDefault(),
                InboxEnvelopeNotesId = model.InboxEnvelopeNotesId.Value,
                Content = model.Content.Value,
                EffectiveDateTime = model.EffectiveDateTime.Value,
                RoleName = model.RoleName.Value,
            };
        }

        // The parties of the inbox: a node per party added to the given list (a new one when none is given).
        public static NodeBase<ProcedureInboxPartyModelValueNode> Transform(NodeBase<ProcedureInboxPartyModelValueNode> models, CustomListDataContract<ProcedureInboxPartyDataContract> dataContracts)
        {
            if (models == null)
                models = new NodeBase<ProcedureInboxPartyModelValueNode>();
            if (dataContracts == null)
                return models;
            foreach (ProcedureInboxPartyDataContract dataContract in dataContracts)
                models.AddChildNode(new ProcedureInboxPartyModelValueNode(new ProcedureInboxPartyModel()));
            return models;
        }

        // The lots of an envelope: a node per lot added to the given list (a new one when none is given).
        public static NodeBase<InboxEnvelopeLotModelValueNode> Transform(NodeBase<InboxEnvelopeLotModelValueNode> models, CustomListDataContract<InboxEnvelopeLotDataContract> dataContracts)
        {
            if (models == null)
                models = new NodeBase<InboxEnvelopeLotModelValueNode>();
            if (dataContracts == null)
                return models;
            foreach (InboxEnvelopeLotDataContract dataContract in dataContracts)
                models.AddChildNode(new InboxEnvelopeLotModelValueNode(new InboxEnvelopeLotModel()));
            return models;
        }

        // A list of states (non-compliance types, acceptance states, lot assessment states): a node per state added to the given list
        // (a new one when none is given).
        public static NodeBase<TNode> Transform<TNode, TEnum>(NodeBase<TNode> models, CustomListDataContract<TEnum> dataContracts)
            where TNode : EnumValueNodeBase<TEnum>, new()
            where TEnum : struct
        {
            if (models == null)
                models = new NodeBase<TNode>();
            if (dataContracts == null)
                return models;
            foreach (TEnum dataContract in dataContracts)
            {
                var node = new TNode();
                node.Value = dataContract;
                models.AddChildNode(node);
            }
            return models;
        }
    }
}
