// Stand-in for the product's own code: the transforms of the procedure request search (its criteria and the requests found), which
// part 024's procedure request management calls.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class TenderingModelsAdapter
    {
        // The procedure requests found by the search: a node each added to the given list (a new one when none is given); the list
        // says whether the service holds more.
        public static NodeBase<ProcedureRequestSearchQueryResultSetModelValueNode> Transform(NodeBase<ProcedureRequestSearchQueryResultSetModelValueNode> models, CustomListDataContract<ProcedureRequestSearchQueryResultSetDataContract> dataContracts)
        {
            models = models ?? new NodeBase<ProcedureRequestSearchQueryResultSetModelValueNode>();
            if (dataContracts == null)
                return models;
            foreach (ProcedureRequestSearchQueryResultSetDataContract dataContract in dataContracts)
                models.AddChildNode(new ProcedureRequestSearchQueryResultSetModelValueNode(Transform(null, dataContract)));
            models.HasMoreChildNodes = dataContracts.HasMoreEntities;
            return models;
        }

        public static ProcedureRequestSearchQueryResultSetModel Transform(ProcedureRequestSearchQueryResultSetModel model, ProcedureRequestSearchQueryResultSetDataContract dataContract)
        {
            model = model ?? new ProcedureRequestSearchQueryResultSetModel();
            if (dataContract == null)
                return model;
            model.UniqueIdentifier.Value = dataContract.UniqueIdentifier;
            model.Reference.Value = dataContract.Reference;
            model.Name.Value = dataContract.Name;
            model.ProcedureProfileLabel.Value = dataContract.ProcedureProfileLabel;
            model.BO.Value = dataContract.BO;
            model.RequestOnlinePublishingDate.Value = dataContract.RequestOnlinePublishingDate;
            model.DueDateForReceivingReplies.Value = dataContract.DueDateForReceivingReplies;
            model.BaseState.Value = dataContract.BaseState;
            model.StateLabel.Value = dataContract.StateLabel;
            model.TotalReplies.Value = dataContract.TotalReplies;
            return model;
        }

        // The criteria of the procedure request search put into the model (a new model when none is given).
        public static ProcedureRequestSearchQueryParametersModel Transform(ProcedureRequestSearchQueryParametersModel model, ProcedureRequestSearchQueryParametersDataContract dataContract)
        {
            model = model ?? new ProcedureRequestSearchQueryParametersModel();
            if (dataContract == null)
                return model;
            model.AllWords2Search.Value = dataContract.AllWords2Search;
            model.Reference.Value = dataContract.Reference;
            model.Name.Value = dataContract.Name;
            model.UniqueIdentifier.Value = dataContract.UniqueIdentifier;
            model.BuyerDossierUniqueIdentifier.Value = dataContract.BuyerDossierUniqueIdentifier;
            model.ProcedureType.Value = dataContract.ProcedureType;
            model.ProcedureCountry.Value = dataContract.ProcedureCountry;
            model.BusinessOperation.Value = dataContract.BusinessOperation;
            model.CreateDateFrom.Value = dataContract.CreateDateFrom;
            model.CreateDateTo.Value = dataContract.CreateDateTo;
            model.DueDateForReceivingRepliesFrom.Value = dataContract.DueDateForReceivingRepliesFrom;
            model.DueDateForReceivingRepliesTo.Value = dataContract.DueDateForReceivingRepliesTo;
            model.BaseState.Value = dataContract.BaseState;
            model.OrderParam.Value = dataContract.OrderParam;
            model.StartIdx.Value = dataContract.StartIdx;
            model.EndIdx.Value = dataContract.EndIdx;
            return model;
        }
    }
}
