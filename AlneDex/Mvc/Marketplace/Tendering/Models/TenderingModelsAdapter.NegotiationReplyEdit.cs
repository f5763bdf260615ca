// Stand-in for the product's own code: a negotiation reply and its negotiation data both ways, which part 024's negotiation reply
// edit calls (its init's reply and data sheet, its save and the reply the save gives back).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    public static partial class TenderingModelsAdapter
    {
        // A negotiation reply: into the given model (a new one when none is given), its envelopes added to the model's list.
        public static NegotiationReplyModel Transform(NegotiationReplyModel model, NegotiationReplyDataContract dataContract)
        {
            if (dataContract == null)
                return model;
            if (model == null)
                model = new NegotiationReplyModel();
            model.Id.Value = dataContract.Id;
            model.UniqueIdentifier.Value = dataContract.UniqueIdentifier;
            model.PPI.Value = dataContract.PPI;
            model.Name.Value = dataContract.Name;
            model.Reference.Value = dataContract.Reference;
            model.SerialNumber.Value = dataContract.SerialNumber;
            model.State.Value = dataContract.State;
            model.BaseState.Value = dataContract.BaseState;
            model.TotalValue.Value = dataContract.TotalValue;
            model.OpportunityDossierUniqueIdentifier.Value = dataContract.OpportunityDossierUniqueIdentifier;
            model.ProcedureRequestUniqueIdentifier.Value = dataContract.ProcedureRequestUniqueIdentifier;
            model.NegotiationRequestUniqueIdentifier.Value = dataContract.NegotiationRequestUniqueIdentifier;
            model.ReplyValidityTerm.Value = dataContract.ReplyValidityTerm;
            model.ReplyValidityTermType.Value = dataContract.ReplyValidityTermType;
            model.ReplyNotes.Value = dataContract.ReplyNotes;
            if (dataContract.NegotiationData != null)
                model.NegotiationData.Value = Transform(model.NegotiationData.Value, dataContract.NegotiationData);
            if (dataContract.ReplyEnvelopes != null)
                model.ReplyEnvelopes.Value = Transform(model.ReplyEnvelopes.Value, dataContract.ReplyEnvelopes);
            return model;
        }

        // A negotiation reply to its contract as the edit saves it (its ids, names, states, values and validity and notes as the model holds them).
        public static NegotiationReplyDataContract Transform(this NegotiationReplyModel model)
        {
            if (model == null)
                return null;
            return new NegotiationReplyDataContract
            {
                Id = model.Id.Value,
                UniqueIdentifier = model.UniqueIdentifier.Value,
                PPI = model.PPI.Value,
                Name = model.Name.Value,
                Reference = model.Reference.Value,
                SerialNumber = model.SerialNumber.Value,
                State = model.State.Value,
                BaseState = model.BaseState.Value,
                TotalValue = model.TotalValue.Value,
                OpportunityDossierUniqueIdentifier = model.OpportunityDossierUniqueIdentifier.Value,
                ProcedureRequestUniqueIdentifier = model.ProcedureRequestUniqueIdentifier.Value,
                NegotiationRequestUniqueIdentifier = model.NegotiationRequestUniqueIdentifier.Value,
                ReplyValidityTerm = model.ReplyValidityTerm.Value,
                ReplyValidityTermType = model.ReplyValidityTermType.Value,
                ReplyNotes = model.ReplyNotes.Value,
                NegotiationData = model.NegotiationData.HasValue ? Transform(model.NegotiationData.Value) : null
            };
        }

        // A negotiation reply's data: into the given model (a new one when none is given).
        public static NegotiationReplyDataModel Transform(NegotiationReplyDataModel model, NegotiationReplyDataDataContract dataContract)
        {
            if (dataContract == null)
                return model;
            if (model == null)
                model = new NegotiationReplyDataModel();
            model.Id.Value = dataContract.Id;
            model.QuestionnaireLocked.Value = dataContract.QuestionnaireLocked;
            model.VersionNumber.Value = dataContract.VersionNumber;
            return model;
        }

        public static NegotiationReplyDataDataContract Transform(this NegotiationReplyDataModel model)
        {
            if (model == null)
                return null;
            return new NegotiationReplyDataDataContract { Id = model.Id.Value, QuestionnaireLocked = model.QuestionnaireLocked.Value, VersionNumber = model.VersionNumber.Value };
        }
    }
}
