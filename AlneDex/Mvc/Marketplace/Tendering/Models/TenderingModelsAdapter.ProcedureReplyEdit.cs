// Stand-in for the product's own code: the lots of a procedure as a reply sees them (their simple views with whether the reply
// answers each), both ways, and a reply to its contract, which part 024's procedure reply edit calls (its init's lots, a lot
// replied to or not, its save), and the envelopes the encryption gives back.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class TenderingModelsAdapter
    {
        // A reply to its contract as the reply edit saves it (its id, names, values and states as the model holds them).
        public static ProcedureReplyDataContract Transform(this ProcedureReplyModel model)
        {
            if (model == null)
                return null;
            return new ProcedureReplyDataContract
            {
                Id = model.Id.Value,
                Name = model.Name.Value,
                Reference = model.Reference.Value,
                UniqueIdentifier = model.UniqueIdentifier.Value,
                TotalValue = model.TotalValue.Value,
                State = model.State.Value,
                BaseState = model.BaseState.Value,
                SubmissionDateTime = model.SubmissionDateTime.Value,
                ContractNoticeVersion = model.ContractNoticeVersion.Value,
                PPI = model.PPI.Value,
                LastUserDateModified = model.LastUserDateModified.Value
            };
        }

        public static LotSimpleViewReplyDataContract TransformToSimpleViewReply(LotModel model)
        {
            if (model == null)
                return null;
            return new LotSimpleViewReplyDataContract { Identifier = model.Identifier.Value, Name = model.Name.Value, LotReplied = model.LotReplied.Value };
        }

        // A lot into the given model (a new one when none is given).
        public static LotModel Transform(LotModel model, LotSimpleViewReplyDataContract dataContract)
        {
            if (dataContract == null)
                return model;
            if (model == null)
                model = new LotModel();
            model.Identifier.Value = dataContract.Identifier;
            model.Name.Value = dataContract.Name;
            model.LotReplied.Value = dataContract.LotReplied;
            return model;
        }

        // The lots: a node per lot added to the given list (a new one when none is given).
        public static NodeBase<LotModelValueNode> Transform(NodeBase<LotModelValueNode> models, CustomListDataContract<LotSimpleViewReplyDataContract> dataContracts)
        {
            if (models == null)
                models = new NodeBase<LotModelValueNode>();
            if (dataContracts == null)
                return models;
            foreach (LotSimpleViewReplyDataContract dataContract in dataContracts)
                models.AddChildNode(new LotModelValueNode(Transform(null as LotModel, dataContract)));
            return models;
        }
    

        // The envelopes as the service gives them back: a node per envelope added to the given list (a new one when none is given).
        public static NodeBase<ReplyEnvelopeModelValueNode> Transform(NodeBase<ReplyEnvelopeModelValueNode> models, CustomListDataContract<ReplyEnvelopeDataContract> dataContracts)
        {
            if (models == null)
                models = new NodeBase<ReplyEnvelopeModelValueNode>();
            if (dataContracts == null)
                return models;
            foreach (ReplyEnvelopeDataContract dataContract in dataContracts)
                models.AddChildNode(new ReplyEnvelopeModelValueNode(Transform((ReplyEnvelopeModel)null, dataContract)));
            return models;
        }
    }
}
