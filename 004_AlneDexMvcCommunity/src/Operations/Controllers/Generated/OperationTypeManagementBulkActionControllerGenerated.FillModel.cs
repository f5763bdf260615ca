/*
 * Fills the bulk-action page model from the init service response and builds the init request that
 * asks for that response. FillModel copies each response field that has content into the model and
 * sets its OriginalValue to the value just written, so the two start out matching. It then calls
 * OnAfterFillModel. FillInitModelRequestMessage picks an initial state filter from the current
 * perspective before handing the search parameters to FillQueryParameters. SetUpGridTitle gives
 * four title spans new StringValueWrapper texts.
 */
using System;
using System.Web.Routing;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Http;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Web.Mvc;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Community.Operations.Controllers;
using AlneDex.Mvc.Community.Operations.Models;
using AlneDex.Services.Community.Contracts.Operations;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;

namespace AlneDex.Mvc.Community.Operations.Controllers.Generated
{
    public abstract partial class OperationTypeManagementBulkActionControllerGenerated : CommunityManagementControllerBase<OperationTypeManagementBulkActionModel>
    {
        /// <summary>
        /// FillModel - Gets the init service response and fills the page model.
        /// </summary>
        protected virtual void FillModel(AlneDex.Services.Community.Contracts.Operations.InitOperationTypeManagementBulkActionModelResponseMessage resp)
        {
            // Collection fields are copied only when non-null and non-empty, so an empty list in
            // the response leaves the model's existing value in place rather than clearing it.
            if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
            {
                // The adapter receives both the current model value and the response data, and its
                // result replaces Value.
                this.Model.MatchingResult.Value = OperationsModelsAdapter.Transform(this.Model.MatchingResult.Value, resp.MatchingResult);
                // OriginalValue is set right after Value so both hold the same freshly loaded
                // data.
                this.Model.MatchingResult.OriginalValue =
                    this.Model.MatchingResult.Value;
            }
            // Single objects need only a null check, since there is no count to test.
            if (resp.SearchCriteria != null)
            {
                this.Model.SearchCriteria.Value = OperationsModelsAdapter.Transform(this.Model.SearchCriteria.Value, resp.SearchCriteria);
                this.Model.SearchCriteria.OriginalValue =
                    this.Model.SearchCriteria.Value;
            }
            // Scalar fields are assigned directly with no adapter, and a null in the response
            // keeps whatever the model already held.
            if (resp.DisplayAdvancedParams != null)
            {
                this.Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
                this.Model.DisplayAdvancedParams.OriginalValue =
                    this.Model.DisplayAdvancedParams.Value;
            }
            if (resp.SearchExecuted != null)
            {
                this.Model.SearchExecuted.Value = resp.SearchExecuted;
                this.Model.SearchExecuted.OriginalValue =
                    this.Model.SearchExecuted.Value;
            }
            if (resp.PageNumber != null)
            {
                this.Model.PageNumber.Value = resp.PageNumber;
                this.Model.PageNumber.OriginalValue =
                    this.Model.PageNumber.Value;
            }
            if (resp.StartIndex != null)
            {
                this.Model.StartIndex.Value = resp.StartIndex;
                this.Model.StartIndex.OriginalValue =
                    this.Model.StartIndex.Value;
            }
            if (resp.EndIndex != null)
            {
                this.Model.EndIndex.Value = resp.EndIndex;
                this.Model.EndIndex.OriginalValue =
                    this.Model.EndIndex.Value;
            }
            if (resp.CurrentPagingStyle != null)
            {
                this.Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
                this.Model.CurrentPagingStyle.OriginalValue =
                    this.Model.CurrentPagingStyle.Value;
            }
            if (resp.CustomSearchMode != null)
            {
                this.Model.CustomSearchMode.Value = resp.CustomSearchMode;
                this.Model.CustomSearchMode.OriginalValue =
                    this.Model.CustomSearchMode.Value;
            }
            if (resp.SelectedFolder != null)
            {
                // The folder is converted by CommonModelsAdapter, not the operations adapter used
                // above.
                this.Model.SelectedFolder.Value = CommonModelsAdapter.Transform(this.Model.SelectedFolder.Value, resp.SelectedFolder);
                this.Model.SelectedFolder.OriginalValue =
                    this.Model.SelectedFolder.Value;
            }
            // The same non-empty rule applies here, so a response with zero base states leaves the
            // model's list as it was.
            if (resp.BaseStates != null && resp.BaseStates.Count > 0)
            {
                this.Model.BaseStates.Value = CommonModelsAdapter.Transform(this.Model.BaseStates.Value, resp.BaseStates);
                this.Model.BaseStates.OriginalValue =
                    this.Model.BaseStates.Value;
            }
            if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
            {
                this.Model.ExtraFolders.Value = CommonModelsAdapter.Transform(this.Model.ExtraFolders.Value, resp.ExtraFolders);
                this.Model.ExtraFolders.OriginalValue =
                    this.Model.ExtraFolders.Value;
            }
            if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0)
            {
                // Query-builder results and columns go through QuerybuilderModelsAdapter.
                this.Model.CustomQueryResult.Value = QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryResult.Value, resp.CustomQueryResult);
                this.Model.CustomQueryResult.OriginalValue =
                    this.Model.CustomQueryResult.Value;
            }
            if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0)
            {
                this.Model.CustomQueryColumns.Value = QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
                this.Model.CustomQueryColumns.OriginalValue =
                    this.Model.CustomQueryColumns.Value;
            }
            // The selected ids are rebuilt as a tree of value nodes instead of going through an
            // adapter.
            if (resp.OperationTypesSelected != null && resp.OperationTypesSelected.Count > 0)
            {
                // A new root node is created, so any earlier selection is dropped rather than
                // merged. This differs from the adapter fields, which are passed the old value.
                this.Model.OperationTypesSelected.Value = new NodeBase<Int64ValueNode>();
                // OriginalValue is assigned before the children are added, so it holds the filled
                // list only if both properties refer to the same node object.
                this.Model.OperationTypesSelected.OriginalValue = this.Model.OperationTypesSelected.Value;
                // Each id becomes one child node in Items order. For example, items 5 and 9 give
                // two children holding 5 and 9.
                foreach (Int64 item in resp.OperationTypesSelected.Items)
                {
                    this.Model.OperationTypesSelected.Value.AddChildNode(new Int64ValueNode(item));
                }
            }
            // The hook runs on every call, even when the response filled no field at all.
            OnAfterFillModel();
        }
        /// <summary>
        /// Builds the search parameters that the init request sends for this page.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitOperationTypeManagementBulkActionModelRequestMessage req)
        {
            // A new parameters object is made on each call, so no state filter from an earlier
            // request carries over.
            req.InitialSearchParameters = new AlneDex.Services.Community.Contracts.Operations.OperationTypeSearchQueryParametersDataContract();
            // Activate and Delete both search inactive types, and Deactivate searches active ones.
            // Any other perspective leaves State at whatever the new object holds by default.
            if (Model.CurrentPerspective == OperationTypeManagementBulkActionPerspectiveEnum.Activate) {
                req.InitialSearchParameters.State = BaseStateDataContract.Inactive;
            } else if (Model.CurrentPerspective == OperationTypeManagementBulkActionPerspectiveEnum.Deactivate) {
                req.InitialSearchParameters.State = BaseStateDataContract.Active;
            } else if (Model.CurrentPerspective == OperationTypeManagementBulkActionPerspectiveEnum.Delete) {
                req.InitialSearchParameters.State = BaseStateDataContract.Inactive;
            }
            // This runs after State is chosen, so FillQueryParameters sees the perspective's
            // filter and can add to it or overwrite it.
            FillQueryParameters(req.InitialSearchParameters);
        }
        /// <summary>
        /// Gives each of the four grid title spans its own new text wrapper, replacing the ones it
        /// held before.
        /// </summary>
        protected void SetUpGridTitle()
        {
            // The cast stores each wrapper through the IValueWrapper<String> type that the Text
            // property takes.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = (IValueWrapper<String>)new StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = (IValueWrapper<String>)new StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = (IValueWrapper<String>)new StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = (IValueWrapper<String>)new StringValueWrapper();
        }
    }
}
