// Stand-in for the product's own code: the transforms of a request's opening phase configuration and of the envelopes a phase may
// open, between the marketplace data contracts and part 024's models.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class TenderingModelsAdapter
    {
        // The phase to send: its id, its name as typed, its estimated opening and whether it waits for the earlier phases.
        public static OpeningPhaseConfigDataContract Transform(OpeningPhaseConfigModel model)
        {
            if (model == null)
                return null;
            return new OpeningPhaseConfigDataContract
            {
                Id = model.Id.Value,
                Label = model.TranslatedLabel.Value ?? model.Label.Value,
                EstimatedOpeningDateTime = model.EstimatedOpeningDateTime.Value,
                OpenOnlyAfterPreviousPhases = model.OpenOnlyAfterPreviousPhases.Value
            };
        }

        // The phase received: into the given model (a new one when none is given).
        public static OpeningPhaseConfigModel Transform(OpeningPhaseConfigModel model, OpeningPhaseConfigDataContract dataContract)
        {
            if (dataContract == null)
                return model;
            if (model == null)
                model = new OpeningPhaseConfigModel();
            model.Id.Value = dataContract.Id;
            model.Label.Value = dataContract.Label;
            model.TranslatedLabel.Value = dataContract.Label;
            model.EstimatedOpeningDateTime.Value = dataContract.EstimatedOpeningDateTime;
            model.OpenOnlyAfterPreviousPhases.Value = dataContract.OpenOnlyAfterPreviousPhases;
            return model;
        }

        // A request's phases received: a node per phase added to the given list (a new one when none is given), each phase's index
        // its place in the list (the opening phases configuration's rows and its remove link read it).
        public static NodeBase<OpeningPhaseConfigModelValueNode> Transform(NodeBase<OpeningPhaseConfigModelValueNode> models, CustomListDataContract<OpeningPhaseConfigDataContract> dataContracts)
        {
            if (models == null)
                models = new NodeBase<OpeningPhaseConfigModelValueNode>();
            if (dataContracts == null)
                return models;
            foreach (OpeningPhaseConfigDataContract dataContract in dataContracts)
            {
                var model = Transform((OpeningPhaseConfigModel)null, dataContract);
                model.Index.Value = models.ChildNodesCount;
                models.AddChildNode(new OpeningPhaseConfigModelValueNode(model));
            }
            return models;
        }

        // The envelopes a phase may open: a node per envelope added to the given list (a new one when none is given).
        public static NodeBase<GetAvailableEnvelopeConfigListForPhaseQueryResultSetModelValueNode> Transform(NodeBase<GetAvailableEnvelopeConfigListForPhaseQueryResultSetModelValueNode> models, CustomListDataContract<GetAvailableEnvelopeConfigListForPhaseQueryResultSetDataContract> dataContracts)
        {
            if (models == null)
                models = new NodeBase<GetAvailableEnvelopeConfigListForPhaseQueryResultSetModelValueNode>();
            if (dataContracts == null)
                return models;
            foreach (GetAvailableEnvelopeConfigListForPhaseQueryResultSetDataContract dataContract in dataContracts)
            {
                var model = new GetAvailableEnvelopeConfigListForPhaseQueryResultSetModel();
                model.EnvelopeId.Value = dataContract.EnvelopeId;
                model.EnvelopeLabel.Value = dataContract.EnvelopeLabel;
                model.IsSelected.Value = dataContract.IsSelected;
                models.AddChildNode(new GetAvailableEnvelopeConfigListForPhaseQueryResultSetModelValueNode(model));
            }
            return models;
        }
    }
}
