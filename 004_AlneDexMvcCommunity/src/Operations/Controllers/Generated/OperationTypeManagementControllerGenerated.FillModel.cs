/*
 * Takes the service's init response and copies it into the screen model, and builds the init
 * request that asks for that response. It also pushes the model's paging and perspective state
 * into the result grids and writes title elements straight to the HTTP response. FillModel works
 * on each response field in turn. It stores the result as both Value and OriginalValue, then calls
 * OnAfterFillModel. FillInitModelRequestMessage stamps the request with the perspective, user and
 * screen, then hands the new search parameters to FillQueryParameters. SetGridState and
 * SetCustomSearchGridState read the paging fields that FillModel sets, so they give current
 * results only once the model has been filled.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.Translator.Mvc;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.Session;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Config;
using System.Configuration;
using AlneDex.Mvc.Community.Operations.Models;
using Fenlalio.CommonLibrary.Common.Generics;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using AlneDex.Services.Community.Contracts.Operations;

namespace AlneDex.Mvc.Community.Operations.Controllers.Generated
{
    /// <summary>
    ///Controller class derived from this page: MVC.Community.Operations.OperationTypeManagementControllerGenerated 
    /// </summary>
    public abstract partial class  OperationTypeManagementControllerGenerated : CommunityManagementControllerBase<OperationTypeManagementModel>
    {
                /// <summary>
                /// For each field of the response, the matching model property is only overwritten
                /// when the response carries something. A null scalar, or a null or empty
                /// collection, leaves the model's existing value in place. Complex values go
                /// through the adapters, and scalars are assigned as they are. After each write,
                /// OriginalValue is set to the same object that Value now holds.
                /// </summary>
                protected  virtual void  FillModel(InitOperationTypeManagementModelResponseMessage resp)
        {
            // The Count check means an empty list from the service does not clear a list the model
            // already holds. With Count == 0 this block is skipped and MatchingResult keeps its
            // prior Value and OriginalValue.
            if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
            {
                // The adapter receives the model's current value as well as the response data, and
                // its return value becomes the new Value.
                Model.MatchingResult.Value = OperationsModelsAdapter.Transform(Model.MatchingResult.Value,resp.MatchingResult);
                Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
            }
                        if (resp.SearchCriteria != null)
            {
                Model.SearchCriteria.Value = OperationsModelsAdapter.Transform(Model.SearchCriteria.Value,resp.SearchCriteria);
                Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
            }
                        // Scalars need only a null check. A non-null response value replaces the
                        // model value with no conversion.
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
                        if (resp.SelectedFolder != null)
            {
                Model.SelectedFolder.Value = CommonModelsAdapter.Transform(Model.SelectedFolder.Value,resp.SelectedFolder);
                Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
            }
                        // BaseStates and ExtraFolders use CommonModelsAdapter under the same
                        // non-empty rule as MatchingResult.
                        if (resp.BaseStates != null && resp.BaseStates.Count > 0)
            {
                Model.BaseStates.Value = CommonModelsAdapter.Transform(Model.BaseStates.Value,resp.BaseStates);
                Model.BaseStates.OriginalValue = Model.BaseStates.Value;
            }
                        if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
            {
                Model.ExtraFolders.Value = CommonModelsAdapter.Transform(Model.ExtraFolders.Value,resp.ExtraFolders);
                Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;
            }
                        // Both custom-query collections go through the query-builder adapter,
                        // addressed by its full namespace, under the same non-empty rule.
                        if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0)
            {
                Model.CustomQueryResult.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value,resp.CustomQueryResult);
                Model.CustomQueryResult.OriginalValue = Model.CustomQueryResult.Value;
            }
                        if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0)
            {
                Model.CustomQueryColumns.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value,resp.CustomQueryColumns);
                Model.CustomQueryColumns.OriginalValue = Model.CustomQueryColumns.Value;
            }
            // The hook runs on every call, even when the response supplied no fields and nothing
            // in the model changed.
            this.OnAfterFillModel();
                    }

                                         /// <summary>
                                         /// Fills the request in a fixed order: identity and
                                         /// context first, then the query parameters, then the
                                         /// optional init action name.
                                         /// </summary>
                                         protected virtual void FillInitModelRequestMessage(InitOperationTypeManagementModelRequestMessage req)
        {
            // A new parameters object replaces any existing one on every call. FillQueryParameters
            // then populates that fresh instance.
            req.InitialSearchParameters = new OperationTypeSearchQueryParametersDataContract();
                        // The perspective is sent as its enum member name, so
                        // OperationTypeManagementPerspectiveEnum.LastModified becomes the string
                        // "LastModified".
                        req.PerpectiveName = (Model.CurrentPerspective).ToString();
                        req.LoggedUserCode = this.CurrentUserContext.UserCode;
                        req.ControllerScreenCode = ScreenCode;
                            FillQueryParameters( req.InitialSearchParameters );
                    // Only the Index init action sets ControllerInitActionName. For any other
                    // value the field is left as the request already had it.
                    if (Model.InitAction == OperationTypeManagementInitActionEnum.Index)
            {
                 req.ControllerInitActionName = OperationTypeManagementInitActionEnum.Index.ToString();
            }
                    }

        #region extended methods
        /// <summary>
        /// Set the paging state into the result grid of this controller (used by "OperationTypeManagement" views)
        /// </summary>
                public virtual void SetGridState()
        {
            // The paging style is kept in the model as an int and compared against the enum cast
            // to int. A value that matches neither NextPrev nor PageNumbers, or a null one, leaves
            // the grid's current style unchanged.
            if (Model.CurrentPagingStyle.Value == (int)PaginatorStyleType.NextPrev)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.NextPrev);
            }
            else if (Model.CurrentPagingStyle.Value == (int)PaginatorStyleType.PageNumbers)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.PageNumbers);
            }

            // Both the page number and the page size are applied only when PageNumber has a value
            // and the grid has an active paginator. Otherwise neither is touched.
            if (Model.PageNumber.Value != null)
            {
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
                {
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
                    // The page size comes from the DefaultGridPageSize app setting on every call.
                    // int.Parse throws if the key is absent or its value is not an integer. For
                    // example, a setting of "20" gives PageSize = 20.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
                }
            }
            // In the LastModified perspective, every header column is told not to offer ordering.
            if (Model.CurrentPerspective == OperationTypeManagementPerspectiveEnum.LastModified)
            {
                foreach(MVCViewGridHeaderColumn c in this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns)
                {
                    c.DisplayOrderBy=false;
                }
            }
        }

        /// <summary>
        /// Set the paging state into the custom result grid of this controller (used by "OperationTypeManagement" views)
        /// </summary>
                 public virtual void SetCustomSearchGridState()
        {
            // Same steps as SetGridState, but for the custom-query grid and with no
            // perspective-based change to column ordering.
            if (Model.CurrentPagingStyle.Value == (int)PaginatorStyleType.NextPrev)
            {
                this._grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.NextPrev);
            }
            else if (Model.CurrentPagingStyle.Value == (int)PaginatorStyleType.PageNumbers)
            {
                this._grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.PageNumbers);
            }
            if (Model.PageNumber.Value != null)
            {
                if (this._grdCustomQueryResultGrid.ActivePaginator != null)
                {
                    this._grdCustomQueryResultGrid.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
                    this._grdCustomQueryResultGrid.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
                }
            }
        }

        /// <summary>
        /// Clean up and hide the "title" labels of all of the views under "OperationTypeManagement" (to be called before render controls)
        /// </summary>
                        public virtual void CleanUpTitleFields()
        {
            // Each of the four title spans gets a newly constructed StringValueWrapper, replacing
            // whatever text was set earlier. The summary above says this must run before the
            // controls are rendered.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();        }

        /// <summary>
        /// Renders the fields used to show title names in screens of this controller (used by "OperationTypeManagement" views)
        /// </summary>
                public virtual void RenderTitleFields()
        {
            // The writer wraps the response's Output writer, so the elements are written straight
            // into the response in the order they are rendered.
            using ( HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                // The title row is written first, followed by the search friendly-text element,
                // and the markup appears in that order.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(writer);
                                                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(writer);
                                            }
        }
        #endregion
    }
}
