/*
 * Turns an init-model response into the supplier evaluation bulk-action screen model, and builds
 * the request that asks for that response. FillInitModelRequestMessage creates fresh search
 * parameters, limits them to inactivated records in the Delete perspective, and hands them to
 * FillQueryParameters. FillModel copies each field the response carries into the matching model
 * field, runs lists and folder objects through the model adapters, and sets each field's
 * OriginalValue to the value just stored. It then calls OnAfterFillModel. SetUpGridTitle gives
 * each of the four grid title spans a new text wrapper.
 */
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.EntitiesBase.Constants;
using Fenlalio.CommonLibrary.EntitiesBase.MetaModel;
using Fenlalio.CommonLibrary.Common.Services;
using Fenlalio.CommonLibrary.Common.Translator;
using Fenlalio.CommonLibrary.MvcBase.Common.Extensions;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Security;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ModelState;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Bulk action controller for supplier evaluation management
    /// </summary>
    public abstract partial class SupplierEvaluationManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<SupplierEvaluationManagementBulkActionModel>
    {
        /// <summary>
        /// Fills the model from the init model response message.
        /// </summary>
        /// <param name="resp">The init model response message.</param>
        protected virtual void FillModel(InitSupplierEvaluationManagementBulkActionModelResponseMessage resp)
        {
            // List fields are copied only when the response holds at least one item; a null or
            // empty list leaves the model's current value as it was. The adapter is also handed
            // the model's current value along with the response data.
            if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
            {
                Model.MatchingResult.Value = TenderingModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);
                // Setting OriginalValue to the value just stored makes the field's current and
                // original values match once loading ends; every copied field below repeats this
                // pair.
                Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
            }

            if (resp.SearchCriteria != null)
            {
                Model.SearchCriteria.Value = TenderingModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
                Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
            }

            // Plain fields are skipped only when null, so a false flag or a zero page number or
            // index is still copied.
            if (resp.DisplayAdvancedParams != null)
            {
                Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
                Model.DisplayAdvancedParams.OriginalValue = Model.DisplayAdvancedParams.Value;
            }

            if (resp.SearchExecuted != null)
            {
                Model.SearchExecuted.Value = resp.SearchExecuted;
                Model.SearchExecuted.OriginalValue = Model.SearchExecuted.Value;
            }

            if (resp.PageNumber != null)
            {
                Model.PageNumber.Value = resp.PageNumber;
                Model.PageNumber.OriginalValue = Model.PageNumber.Value;
            }

            if (resp.StartIndex != null)
            {
                Model.StartIndex.Value = resp.StartIndex;
                Model.StartIndex.OriginalValue = Model.StartIndex.Value;
            }

            if (resp.EndIndex != null)
            {
                Model.EndIndex.Value = resp.EndIndex;
                Model.EndIndex.OriginalValue = Model.EndIndex.Value;
            }

            if (resp.CurrentPagingStyle != null)
            {
                Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
                Model.CurrentPagingStyle.OriginalValue = Model.CurrentPagingStyle.Value;
            }

            if (resp.CustomSearchMode != null)
            {
                Model.CustomSearchMode.Value = resp.CustomSearchMode;
                Model.CustomSearchMode.OriginalValue = Model.CustomSearchMode.Value;
            }

            // SelectedFolder is a single object, not a list, so it has only a null check and goes
            // through the common adapter instead of the tendering one.
            if (resp.SelectedFolder != null)
            {
                Model.SelectedFolder.Value = CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
                Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
            }

            if (resp.SupplierEvaluationLocations != null && resp.SupplierEvaluationLocations.Count > 0)
            {
                Model.SupplierEvaluationLocations.Value = TenderingModelsAdapter.Transform(Model.SupplierEvaluationLocations.Value, resp.SupplierEvaluationLocations);
                Model.SupplierEvaluationLocations.OriginalValue = Model.SupplierEvaluationLocations.Value;
            }

            if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
            {
                Model.ExtraFolders.Value = CommonModelsAdapter.Transform(Model.ExtraFolders.Value, resp.ExtraFolders);
                Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;
            }

            if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0)
            {
                Model.CustomQueryResult.Value = QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, resp.CustomQueryResult);
                Model.CustomQueryResult.OriginalValue = Model.CustomQueryResult.Value;
            }

            if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0)
            {
                Model.CustomQueryColumns.Value = QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
                Model.CustomQueryColumns.OriginalValue = Model.CustomQueryColumns.Value;
            }

            // The selection is rebuilt as a new node tree rather than passed through an adapter.
            // Because of the Count check, an empty selection keeps the model's previous tree.
            if (resp.SupplierEvaluationsSelected != null && resp.SupplierEvaluationsSelected.Count > 0)
            {
                Model.SupplierEvaluationsSelected.Value = new NodeBase<Int64ValueNode>();
                Model.SupplierEvaluationsSelected.OriginalValue = Model.SupplierEvaluationsSelected.Value;
                // Each key in Items becomes one Int64ValueNode child, in the order Items yields
                // them; for example, keys 5, 9 and 12 give a tree with three children holding 5, 9
                // and 12.
                foreach (var xExternalKey in resp.SupplierEvaluationsSelected.Items)
                {
                    Model.SupplierEvaluationsSelected.Value.AddChildNode(new Int64ValueNode(xExternalKey));
                }
            }

            // The hook runs after every field is handled, even when the response set none of them,
            // so overrides can rely on the model being fully loaded.
            OnAfterFillModel();
        }

        /// <summary>
        /// Fills the init model request message.
        /// </summary>
        /// <param name="req">The init model request message.</param>
        protected virtual void FillInitModelRequestMessage(InitSupplierEvaluationManagementBulkActionModelRequestMessage req)
        {
            // Each call builds a new parameters object, replacing any search parameters already on
            // the request.
            req.InitialSearchParameters = new SupplierEvaluationIndexedSearchQueryParametersDataContract();
            // Only the Delete perspective restricts the initial search to inactivated records;
            // every other perspective leaves State unset.
            if (Model.CurrentPerspective == SupplierEvaluationManagementBulkActionPerspectiveEnum.Delete)
            {
                req.InitialSearchParameters.State = BaseStateDataContract.Inactivated;
            }

            // FillQueryParameters runs after State is set, so anything it writes to State
            // overrides the Delete rule.
            FillQueryParameters(req.InitialSearchParameters);
        }

        protected void SetUpGridTitle()
        {
            // Each title span gets a new StringValueWrapper in place of its previous text object;
            // the four assignments are independent, so their order does not matter.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
        }
    }
}
