// Stand-in for the product's own code: a negotiation request, its data sheet, its parties and its reply analysis rows, which part
// 024's negotiation request edit calls (its init's request, data sheet, parties and bids, its save and the request the save gives back).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using AlneDex.Services.Marketplace.Contracts.DataSheet;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class TenderingModelsAdapter
    {
        // A negotiation request: into the given model (a new one when none is given).
        public static NegotiationRequestModel Transform(this NegotiationRequestModel model, NegotiationRequestDataContract dataContract)
        {
            if (dataContract == null)
                return model;
            if (model == null)
                model = new NegotiationRequestModel();
            model.UniqueIdentifier.Value = dataContract.UniqueIdentifier;
            model.Name.Value = dataContract.Name;
            return model;
        }

        public static NegotiationRequestDataContract Transform(this NegotiationRequestModel model)
        {
            if (model == null)
                return null;
            return new NegotiationRequestDataContract { UniqueIdentifier = model.UniqueIdentifier.Value, Name = model.Name.Value };
        }

        // A negotiation request's data sheet: into the given model (a new one when none is given).
        public static NegotiationRequestDataModel Transform(NegotiationRequestDataModel model, NegotiationRequestDataDataContract dataContract)
        {
            if (dataContract == null)
                return model;
            if (model == null)
                model = new NegotiationRequestDataModel();
            return model;
        }

        // The parties: one node a party, added to the given list (a new one when none is given); the node and its party model are
        // the including part's (part 024 holds them), each party put into a new model of the node's value type.
        public static NodeBase<TNode> Transform<TNode>(NodeBase<TNode> models, CustomListDataContract<PartyDataContract> dataContracts)
            where TNode : Fenlalio.CommonLibrary.MvcLib.TreeModel.INode, new()
        {
            if (models == null)
                models = new NodeBase<TNode>();
            var valueType = typeof(TNode);
            while (!valueType.IsGenericType || valueType.GetGenericTypeDefinition() != typeof(Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<>))
                valueType = valueType.BaseType;
            var partyType = valueType.GetGenericArguments()[0];
            foreach (var dataContract in dataContracts)
            {
                var node = new TNode();
                var party = (Generated.PartyModelGenerated)System.Activator.CreateInstance(partyType);
                party.Name.Value = dataContract.Name;
                valueType.GetProperty("Value").SetValue(node, party);
                models.AddChildNode(node);
            }
            return models;
        }

        // The reply analysis rows of a negotiation: one node a row, added to the given list (a new one when none is given).
        public static NodeBase<GetReplyAnalysisForNegotiationByDossierUniqueIdentifierQueryResultSetModelValueNode> Transform(NodeBase<GetReplyAnalysisForNegotiationByDossierUniqueIdentifierQueryResultSetModelValueNode> models, CustomListDataContract<GetReplyAnalysisForNegotiationByDossierUniqueIdentifierQueryResultSetDataContract> dataContracts)
        {
            if (models == null)
                models = new NodeBase<GetReplyAnalysisForNegotiationByDossierUniqueIdentifierQueryResultSetModelValueNode>();
            foreach (var dataContract in dataContracts)
                models.AddChildNode(new GetReplyAnalysisForNegotiationByDossierUniqueIdentifierQueryResultSetModelValueNode(new GetReplyAnalysisForNegotiationByDossierUniqueIdentifierQueryResultSetModel()));
            return models;
        }
    }
}
