// Stand-in for the product's own code: puts the reply lists of part 024's supplier replies widget (its replies, its replies for the
// widget and its negotiation replies) into their models.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    public static partial class TenderingModelsAdapter
    {
        // The replies: a node per reply added to the given list (a new one when none is given).
        public static NodeBase<ProcedureReplyModelValueNode> Transform(NodeBase<ProcedureReplyModelValueNode> models, CustomListDataContract<ProcedureReplyDataContract> dataContracts)
        {
            if (models == null)
                models = new NodeBase<ProcedureReplyModelValueNode>();
            if (dataContracts == null)
                return models;
            foreach (ProcedureReplyDataContract dataContract in dataContracts)
                models.AddChildNode(new ProcedureReplyModelValueNode(Transform((ProcedureReplyModel)null, dataContract)));
            return models;
        }

        // A reply: into the given model (a new one when none is given).
        public static ProcedureReplyModel Transform(this ProcedureReplyModel model, ProcedureReplyDataContract dataContract)
        {
            if (dataContract == null)
                return model;
            if (model == null)
                model = new ProcedureReplyModel();
            model.Id.Value = dataContract.Id;
            model.UniqueIdentifier.Value = dataContract.UniqueIdentifier;
            model.Reference.Value = dataContract.Reference;
            model.PPI.Value = dataContract.PPI;
            model.LastUserDateModified.Value = dataContract.LastUserDateModified;
            model.BaseState.Value = dataContract.BaseState;
            model.TotalValue.Value = dataContract.TotalValue;
            model.State.Value = dataContract.State;
            model.ContractNoticeVersion.Value = dataContract.ContractNoticeVersion;
            model.Data.Value = Transform(model.Data.Value, dataContract.Data);
            return model;
        }

        // The replies as the widget lists them: a node per reply added to the given list (a new one when none is given).
        public static NodeBase<ProcedureReplyForReplyWidgetModelValueNode> Transform(NodeBase<ProcedureReplyForReplyWidgetModelValueNode> models, CustomListDataContract<ProcedureReplyForReplyWidgetDataContract> dataContracts)
        {
            if (models == null)
                models = new NodeBase<ProcedureReplyForReplyWidgetModelValueNode>();
            if (dataContracts == null)
                return models;
            foreach (ProcedureReplyForReplyWidgetDataContract dataContract in dataContracts)
                models.AddChildNode(new ProcedureReplyForReplyWidgetModelValueNode(Transform((ProcedureReplyForReplyWidgetModel)null, dataContract)));
            return models;
        }

        // A reply as the widget lists it: into the given model (a new one when none is given).
        public static ProcedureReplyForReplyWidgetModel Transform(ProcedureReplyForReplyWidgetModel model, ProcedureReplyForReplyWidgetDataContract dataContract)
        {
            if (dataContract == null)
                return model;
            if (model == null)
                model = new ProcedureReplyForReplyWidgetModel();
            model.UniqueIdentifier.Value = dataContract.UniqueIdentifier;
            model.Reference.Value = dataContract.Reference;
            model.Name.Value = dataContract.Name;
            model.PPI.Value = dataContract.PPI;
            model.Type.Value = dataContract.Type;
            model.BaseState.Value = dataContract.BaseState;
            model.StateLabel.Value = dataContract.StateLabel;
            model.LastUserDateModified.Value = dataContract.LastUserDateModified;
            model.SubmissionDateTime.Value = dataContract.SubmissionDateTime;
            model.TotalValue.Value = dataContract.TotalValue;
            model.NegotiationRoundNoticeUniqueIdentifier.Value = dataContract.NegotiationRoundNoticeUniqueIdentifier;
            return model;
        }

        // The negotiation replies: a node per row added to the given list (a new one when none is given).
        public static NodeBase<NegotiationReplySearchQueryResultSetModelValueNode> Transform(NodeBase<NegotiationReplySearchQueryResultSetModelValueNode> models, CustomListDataContract<NegotiationReplySearchQueryResultSetDataContract> dataContracts)
        {
            if (models == null)
                models = new NodeBase<NegotiationReplySearchQueryResultSetModelValueNode>();
            if (dataContracts == null)
                return models;
            foreach (NegotiationReplySearchQueryResultSetDataContract dataContract in dataContracts)
            {
                NegotiationReplySearchQueryResultSetModel model = new NegotiationReplySearchQueryResultSetModel();
                model.UniqueIdentifier.Value = dataContract.UniqueIdentifier;
                model.InvitationAccepted.Value = dataContract.InvitationAccepted;
                model.ReplyUniqueIdentifier.Value = dataContract.ReplyUniqueIdentifier;
                model.NegotiationRequestUniqueIdentifier.Value = dataContract.NegotiationRequestUniqueIdentifier;
                model.Name.Value = dataContract.Name;
                model.StateLabel.Value = dataContract.StateLabel;
                models.AddChildNode(new NegotiationReplySearchQueryResultSetModelValueNode(model));
            }
            return models;
        }
    }
}
