// Stand-in for the product's own code: the transforms of the annual purchasing plan search's rows and criteria, of plans and of plan
// states (part 024's plan management).
namespace AlneDex.Mvc.Marketplace.App.Models
{
    using AlneDex.Services.Marketplace.Contracts.App;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class AppModelsAdapter
    {
        // The plans found by the search: a node each added to the given list (a new one when none is given); the list says whether
        // the service holds more.
        public static NodeBase<AnnualPurchasingPlanSearchQueryResultSetModelValueNode> Transform(NodeBase<AnnualPurchasingPlanSearchQueryResultSetModelValueNode> models, CustomListDataContract<AnnualPurchasingPlanSearchQueryResultSetDataContract> dataContracts)
        {
            models = models ?? new NodeBase<AnnualPurchasingPlanSearchQueryResultSetModelValueNode>();
            if (dataContracts == null)
                return models;
            foreach (AnnualPurchasingPlanSearchQueryResultSetDataContract dataContract in dataContracts)
                models.AddChildNode(new AnnualPurchasingPlanSearchQueryResultSetModelValueNode(Transform(null, dataContract)));
            models.HasMoreChildNodes = dataContracts.HasMoreEntities;
            return models;
        }

        // A plan found.
        public static AnnualPurchasingPlanSearchQueryResultSetModel Transform(AnnualPurchasingPlanSearchQueryResultSetModel model, AnnualPurchasingPlanSearchQueryResultSetDataContract dataContract)
        {
            model = model ?? new AnnualPurchasingPlanSearchQueryResultSetModel();
            if (dataContract == null)
                return model;
            model.Id.Value = dataContract.Id;
            model.Year.Value = dataContract.Year;
            model.Description.Value = dataContract.Description;
            model.State.Value = dataContract.State;
            model.BaseState.Value = dataContract.BaseState;
            model.VersionNumber.Value = dataContract.VersionNumber;
            model.PublishingDate.Value = dataContract.PublishingDate;
            model.VersionDate.Value = dataContract.VersionDate;
            model.CreateAuthor.Value = dataContract.CreateAuthor;
            model.VersionAuthor.Value = dataContract.VersionAuthor;
            model.BudgetGlobalValue.Value = dataContract.BudgetGlobalValue;
            model.CurrencyCode.Value = dataContract.CurrencyCode;
            model.DecimalPlaces.Value = dataContract.DecimalPlaces;
            model.PublishVersionId.Value = dataContract.PublishVersionId;
            return model;
        }

        // The criteria of the search put into the model (a new model when none is given).
        public static AnnualPurchasingPlanSearchQueryParametersModel Transform(AnnualPurchasingPlanSearchQueryParametersModel model, AnnualPurchasingPlanSearchQueryParametersDataContract dataContract)
        {
            model = model ?? new AnnualPurchasingPlanSearchQueryParametersModel();
            if (dataContract == null)
                return model;
            model.AllWords2Search.Value = dataContract.AllWords2Search;
            model.Year.Value = dataContract.Year;
            model.PublishingDateFrom.Value = dataContract.PublishingDateFrom;
            model.PublishingDateTo.Value = dataContract.PublishingDateTo;
            model.VersionDateFrom.Value = dataContract.VersionDateFrom;
            model.VersionDateTo.Value = dataContract.VersionDateTo;
            model.LocationCode.Value = dataContract.LocationCode;
            model.BusinessOperationId.Value = dataContract.BusinessOperationId;
            model.BudgetGlobalValueFrom.Value = dataContract.BudgetGlobalValueFrom;
            model.BudgetGlobalValueTo.Value = dataContract.BudgetGlobalValueTo;
            model.BaseState.Value = dataContract.BaseState;
            model.CreateAuthor.Value = dataContract.CreateAuthor;
            model.VersionAuthor.Value = dataContract.VersionAuthor;
            model.OrderParam.Value = dataContract.OrderParam;
            model.StartIdx.Value = dataContract.StartIdx;
            model.EndIdx.Value = dataContract.EndIdx;
            return model;
        }

        // Plans: a node each added to the given list (a new one when none is given).
        public static NodeBase<AnnualPurchasingPlanModelValueNode> Transform(NodeBase<AnnualPurchasingPlanModelValueNode> models, CustomListDataContract<AnnualPurchasingPlanDataContract> dataContracts)
        {
            models = models ?? new NodeBase<AnnualPurchasingPlanModelValueNode>();
            if (dataContracts == null)
                return models;
            foreach (AnnualPurchasingPlanDataContract dataContract in dataContracts)
                models.AddChildNode(new AnnualPurchasingPlanModelValueNode(Transform(null, dataContract)));
            return models;
        }

        // Plan states: a node each added to the given list (a new one when none is given).
        public static NodeBase<AppStateValueNode> Transform(NodeBase<AppStateValueNode> models, CustomListDataContract<AppStateDataContract> dataContracts)
        {
            models = models ?? new NodeBase<AppStateValueNode>();
            if (dataContracts == null)
                return models;
            foreach (AppStateDataContract dataContract in dataContracts)
                models.AddChildNode(new AppStateValueNode(dataContract));
            return models;
        }
    }
}
