// Stand-in for the product's own code: puts an award's objection messages and an objection decision into their models and a decision
// back into its contract (part 024's objection reply dialog on the award edit's model).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    public static partial class TenderingModelsAdapter
    {
        // An award's objection messages: a node per message added to the given list (a new one when none is given).
        public static NodeBase<GetObjectionMessagesByAwardUniqueIdentifierQueryResultSetModelValueNode> Transform(NodeBase<GetObjectionMessagesByAwardUniqueIdentifierQueryResultSetModelValueNode> models, CustomListDataContract<GetObjectionMessagesByAwardUniqueIdentifierQueryResultSetDataContract> dataContracts)
        {
            if (models == null)
                models = new NodeBase<GetObjectionMessagesByAwardUniqueIdentifierQueryResultSetModelValueNode>();
            if (dataContracts == null)
                return models;
            foreach (GetObjectionMessagesByAwardUniqueIdentifierQueryResultSetDataContract dataContract in dataContracts)
                models.AddChildNode(new GetObjectionMessagesByAwardUniqueIdentifierQueryResultSetModelValueNode(Transform((GetObjectionMessagesByAwardUniqueIdentifierQueryResultSetModel)null, dataContract)));
            return models;
        }

        // An objection message: into the given model (a new one when none is given).
        public static GetObjectionMessagesByAwardUniqueIdentifierQueryResultSetModel Transform(GetObjectionMessagesByAwardUniqueIdentifierQueryResultSetModel model, GetObjectionMessagesByAwardUniqueIdentifierQueryResultSetDataContract dataContract)
        {
            if (dataContract == null)
                return model;
            if (model == null)
                model = new GetObjectionMessagesByAwardUniqueIdentifierQueryResultSetModel();
            model.Id.Value = dataContract.Id;
            model.DecisionId.Value = dataContract.DecisionId;
            return model;
        }

        // A decision: into the given model (a new one when none is given).
        public static ObjectionDecisionModel Transform(ObjectionDecisionModel model, ObjectionDecisionDataContract dataContract)
        {
            if (dataContract == null)
                return model;
            if (model == null)
                model = new ObjectionDecisionModel();
            model.Id.Value = dataContract.Id;
            model.AwardObjectionDecisionsId.Value = dataContract.AwardObjectionDecisionsId;
            model.ObjectionMessageId.Value = dataContract.ObjectionMessageId;
            model.ReplyMessageId.Value = dataContract.ReplyMessageId;
            model.State.Value = dataContract.State;
            model.Target.Value = dataContract.Target;
            model.Reasons.Value = dataContract.Reasons;
            return model;
        }

        // A decision, as the service takes it (none for no model).
        public static ObjectionDecisionDataContract Transform(ObjectionDecisionModel model)
        {
            if (model == null)
                return null;
            return new ObjectionDecisionDataContract
            {
                Id = model.Id.Value,
                AwardObjectionDecisionsId = model.AwardObjectionDecisionsId.Value,
                ObjectionMessageId = model.ObjectionMessageId.Value,
                ReplyMessageId = model.ReplyMessageId.Value,
                State = model.State.Value,
                Target = model.Target.Value,
                Reasons = model.Reasons.Value,
            };
        }
    }
}
