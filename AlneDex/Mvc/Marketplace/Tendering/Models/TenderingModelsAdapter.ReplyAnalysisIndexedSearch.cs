// Stand-in for the product's own code: puts the reply analysis search's data contracts into part 024's reply analysis
// management's model (its rows found and its criteria as the service's init gives them back).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    public static partial class TenderingModelsAdapter
    {
        // The reply analyses found by the search: a node each added to the given list (a new one when none is given); the list
        // says whether the service holds more.
        public static NodeBase<ReplyAnalysisIndexedSearchQueryResultSetModelValueNode> Transform(NodeBase<ReplyAnalysisIndexedSearchQueryResultSetModelValueNode> models, CustomListDataContract<ReplyAnalysisIndexedSearchQueryResultSetDataContract> dataContracts)
        {
            models = models ?? new NodeBase<ReplyAnalysisIndexedSearchQueryResultSetModelValueNode>();
            if (dataContracts == null)
                return models;
            foreach (ReplyAnalysisIndexedSearchQueryResultSetDataContract dataContract in dataContracts)
                models.AddChildNode(new ReplyAnalysisIndexedSearchQueryResultSetModelValueNode(Transform((ReplyAnalysisIndexedSearchQueryResultSetModel)null, dataContract)));
            models.HasMoreChildNodes = dataContracts.HasMoreEntities;
            return models;
        }

        public static ReplyAnalysisIndexedSearchQueryResultSetModel Transform(ReplyAnalysisIndexedSearchQueryResultSetModel model, ReplyAnalysisIndexedSearchQueryResultSetDataContract dataContract)
        {
            model = model ?? new ReplyAnalysisIndexedSearchQueryResultSetModel();
            if (dataContract == null)
                return model;
            model.Id.Value = dataContract.Id;
            model.UniqueIdentifier.Value = dataContract.UniqueIdentifier;
            model.Reference.Value = dataContract.Reference;
            model.PPI.Value = dataContract.PPI;
            model.OriginatorPartyName.Value = dataContract.OriginatorPartyName;
            model.StateLabel.Value = dataContract.StateLabel;
            model.TotalValue.Value = dataContract.TotalValue;
            return model;
        }

        // The criteria of the reply analysis search as the service gives them: the given model (a new one when none is given).
        public static ReplyAnalysisIndexedSearchQueryParametersModel Transform(ReplyAnalysisIndexedSearchQueryParametersModel model, ReplyAnalysisIndexedSearchQueryParametersDataContract dataContract)
        {
            model = model ?? new ReplyAnalysisIndexedSearchQueryParametersModel();
            if (dataContract == null)
                return model;
            model.AllWords2Search.Value = dataContract.AllWords2Search;
            model.Reference.Value = dataContract.Reference;
            model.BuyerDossierUniqueIdentifier.Value = dataContract.BuyerDossierUniqueIdentifier;
            model.CreateDateFrom.Value = dataContract.CreateDateFrom;
            model.CreateDateTo.Value = dataContract.CreateDateTo;
            model.OrderParam.Value = dataContract.OrderParam;
            model.StartIdx.Value = dataContract.StartIdx;
            model.EndIdx.Value = dataContract.EndIdx;
            return model;
        }
    }
}
