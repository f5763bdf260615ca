// Stand-in for the product's own code: puts a procedure request's envelopes, their contents and content types (the envelope
// configuration of part 024 and its add envelope dialog) into the screens' models and back, and the request's divisions.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// Copies an envelope from the wire into the model; with no data contract the given model
        /// comes back unchanged, even when it is null, so callers must handle a null result.
        /// </summary>
        public static ProcedureRequestEnvelopeModel Transform(ProcedureRequestEnvelopeModel model, ProcedureRequestEnvelopeDataContract dataContract)
        {
            if (dataContract == null)
                return model;
            model = model ?? new ProcedureRequestEnvelopeModel();
            model.Id.Value = dataContract.Id;
            model.Label.Value = dataContract.Label;
            model.TranslatedLabel.Value = dataContract.TranslatedLabel;
            model.Index.Value = dataContract.Index;
            model.IsEncrypted.Value = dataContract.IsEncrypted;
            // Passes null as the held list, so a missing content list on the wire leaves Content
            // holding null, and a present one replaces the model's old contents rather than adding
            // to them.
            model.Content.Value = Transform(null, dataContract.Content);
            return model;
        }

        /// <summary>
        /// Builds the envelope to send; Content always starts as an empty list, so the service
        /// never receives a null content list, even for a model with no contents.
        /// </summary>
        public static ProcedureRequestEnvelopeDataContract Transform(ProcedureRequestEnvelopeModel model)
        {
            if (model == null)
                return null;
            var dataContract = new ProcedureRequestEnvelopeDataContract
            {
                Id = model.Id.Value,
                Label = model.Label.Value,
                TranslatedLabel = model.TranslatedLabel.Value,
                Index = model.Index.Value,
                IsEncrypted = model.IsEncrypted.Value,
                Content = new CustomListDataContract<ProcedureRequestEnvelopeContentDataContract>()
            };
            // Nodes holding no value are skipped, so a model with three content nodes, one of them
            // empty, sends two contents.
            if (model.Content.HasValue)
                foreach (var node in model.Content.Value)
                    if (node.HasValue)
                        dataContract.Content.Add(Transform(node.Value));
            return dataContract;
        }

        /// <summary>
        /// Copies one envelope content into the model; with no data contract the given model comes
        /// back unchanged.
        /// </summary>
        public static ProcedureRequestEnvelopeContentModel Transform(ProcedureRequestEnvelopeContentModel model, ProcedureRequestEnvelopeContentDataContract dataContract)
        {
            if (dataContract == null)
                return model;
            model = model ?? new ProcedureRequestEnvelopeContentModel();
            model.Id.Value = dataContract.Id;
            model.Type.Value = dataContract.Type;
            model.DocumentIdentifier.Value = dataContract.DocumentIdentifier;
            model.DivisionIdentifier.Value = dataContract.DivisionIdentifier;
            model.LotIdentifier.Value = dataContract.LotIdentifier;
            // Restricted is derived, not read: it is true when any of the three identifiers is
            // non-empty. For example, no document identifier, division "D1" and no lot gives true;
            // all three null or empty gives false.
            model.Restricted.Value = !string.IsNullOrEmpty(dataContract.DocumentIdentifier) || !string.IsNullOrEmpty(dataContract.DivisionIdentifier) || !string.IsNullOrEmpty(dataContract.LotIdentifier);
            return model;
        }

        /// <summary>
        /// Restricted is not sent, because the read transform recomputes it from the three
        /// identifiers; those identifiers go as they stand, so clearing them in the model is what
        /// lifts the restriction.
        /// </summary>
        public static ProcedureRequestEnvelopeContentDataContract Transform(ProcedureRequestEnvelopeContentModel model)
        {
            if (model == null)
                return null;
            return new ProcedureRequestEnvelopeContentDataContract
            {
                Id = model.Id.Value,
                Type = model.Type.Value,
                DocumentIdentifier = model.DocumentIdentifier.Value,
                DivisionIdentifier = model.DivisionIdentifier.Value,
                LotIdentifier = model.LotIdentifier.Value
            };
        }

        // The request's envelopes, in the service's order (a list the service does not give leaves the one held).
        public static NodeBase<ProcedureRequestEnvelopeModelValueNode> Transform(NodeBase<ProcedureRequestEnvelopeModelValueNode> models, CustomListDataContract<ProcedureRequestEnvelopeDataContract> dataContracts)
        {
            // A null list from the service keeps the held list; any other list, even an empty one,
            // replaces it with a fresh list and discards the held nodes rather than adding to
            // them.
            if (dataContracts == null)
                return models;
            var result = new NodeBase<ProcedureRequestEnvelopeModelValueNode>();
            foreach (var dataContract in dataContracts)
                result.AddChildNode(new ProcedureRequestEnvelopeModelValueNode(Transform(null, dataContract)));
            return result;
        }

        // An envelope's contents, in the service's order.
        public static NodeBase<ProcedureRequestEnvelopeContentModelValueNode> Transform(NodeBase<ProcedureRequestEnvelopeContentModelValueNode> models, CustomListDataContract<ProcedureRequestEnvelopeContentDataContract> dataContracts)
        {
            if (dataContracts == null)
                return models;
            // Works like the envelope list: the held list is returned only when the service gives
            // none, otherwise it is rebuilt in the service's order.
            var result = new NodeBase<ProcedureRequestEnvelopeContentModelValueNode>();
            foreach (var dataContract in dataContracts)
                result.AddChildNode(new ProcedureRequestEnvelopeContentModelValueNode(Transform(null, dataContract)));
            return result;
        }

        // The content types a request's envelopes may hold.
        public static NodeBase<ProcedureRequestEnvelopeContentTypeValueNode> Transform(NodeBase<ProcedureRequestEnvelopeContentTypeValueNode> models, CustomListDataContract<ProcedureRequestEnvelopeContentTypeDataContract> dataContracts)
        {
            if (dataContracts == null)
                return models;
            var result = new NodeBase<ProcedureRequestEnvelopeContentTypeValueNode>();
            // Each content type's data contract is wrapped in its node as it stands, with no model
            // transform between.
            foreach (var dataContract in dataContracts)
                result.AddChildNode(new ProcedureRequestEnvelopeContentTypeValueNode(dataContract));
            return result;
        }

        // The divisions of the account, as pairs of id and name.
        public static NodeBase<KeyValuePairModelValueNode> Transform(NodeBase<KeyValuePairModelValueNode> models, CustomListDataContract<KeyValuePairDataContract> dataContracts)
        {
            // The divisions go through the common adapter's pair transform, so their null and
            // merge handling is whatever that transform does.
            return CommonModelsAdapter.Transform(models, dataContracts);
        }
    }
}
