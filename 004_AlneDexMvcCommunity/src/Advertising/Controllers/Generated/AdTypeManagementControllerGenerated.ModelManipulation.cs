/*
 * Moves data between the ad-type management model and the service messages, and pushes model state
 * onto the page's view elements. FillModel merges an init response into the model's wrapped
 * fields, passing contract objects through the model adapters and recording each result as both
 * Value and OriginalValue, then hands control to OnAfterFillModel. FillInitModelRequestMessage
 * builds the outgoing init request from the model, the current user context and the screen code.
 * SetGridState and SetCustomSearchGridState apply the model's paging style and page number to the
 * result grid and the custom query grid. The title methods clear or render the title area. Warning
 * CS0108, about members that hide inherited ones without new, is off for the whole file and
 * restored at its end.
 */
#pragma warning disable 108
using System;
using System.Configuration;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Common.Resources;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using AlneDex.Mvc.Community.Advertising.Controllers;
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Mvc.Common.Controllers;
using AlneDex.Services.Community.Contracts.Advertising;
using AlneDex.Mvc.Community.Advertising.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    public abstract partial class AdTypeManagementControllerGenerated : CommunityManagementControllerBase<AdTypeManagementModel>
    {
        #region Model Manipulation
        #region Init Meta Model
        #region FillModel
        /// <summary>
        /// Merges the response field by field. A field whose response value is null is skipped, so
        /// the model keeps whatever it held before. Each copied value is also written to
        /// OriginalValue, which makes the freshly loaded state the baseline for that field.
        /// </summary>
        protected virtual void FillModel(InitAdTypeManagementModelResponseMessage resp)
        {
            #region MatchingResult

            // Lists are taken only when they have items, so an empty list from the service leaves
            // the current model rows in place. The adapter is given the existing model value along
            // with the contract list.
            if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
            {
                Model.MatchingResult.Value = AdvertisingModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);
                Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
            }
            #endregion

            #region SearchCriteria

            if (resp.SearchCriteria != null)
            {
                // The single search criteria object goes through the advertising adapter, which
                // also receives the current model value.
                Model.SearchCriteria.Value = AdvertisingModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
                Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
            }
            #endregion

            #region DisplayAdvancedParams

            if (resp.DisplayAdvancedParams != null)
            {
                Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
                Model.DisplayAdvancedParams.OriginalValue = Model.DisplayAdvancedParams.Value;
            }
            #endregion

            #region SearchExecuted

            if (resp.SearchExecuted != null)
            {
                Model.SearchExecuted.Value = resp.SearchExecuted;
                Model.SearchExecuted.OriginalValue = Model.SearchExecuted.Value;
            }
            #endregion

            #region PageNumber

            if (resp.PageNumber != null)
            {
                Model.PageNumber.Value = resp.PageNumber;
                Model.PageNumber.OriginalValue = Model.PageNumber.Value;
            }
            #endregion

            #region StartIndex

            if (resp.StartIndex != null)
            {
                Model.StartIndex.Value = resp.StartIndex;
                Model.StartIndex.OriginalValue = Model.StartIndex.Value;
            }
            #endregion

            #region EndIndex

            if (resp.EndIndex != null)
            {
                Model.EndIndex.Value = resp.EndIndex;
                Model.EndIndex.OriginalValue = Model.EndIndex.Value;
            }
            #endregion

            #region CurrentPagingStyle

            if (resp.CurrentPagingStyle != null)
            {
                Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
                Model.CurrentPagingStyle.OriginalValue = Model.CurrentPagingStyle.Value;
            }
            #endregion

            #region CustomSearchMode

            if (resp.CustomSearchMode != null)
            {
                Model.CustomSearchMode.Value = resp.CustomSearchMode;
                Model.CustomSearchMode.OriginalValue = Model.CustomSearchMode.Value;
            }
            #endregion

            #region SelectedFolder

            // Folder data is converted by the common adapter, not the advertising one. The same
            // holds for ExtraFolders below.
            if (resp.SelectedFolder != null)
            {
                Model.SelectedFolder.Value = CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
                Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
            }
            #endregion

            #region AdTypeFormatTypes

            if (resp.AdTypeFormatTypes != null && resp.AdTypeFormatTypes.Count > 0)
            {
                Model.AdTypeFormatTypes.Value = AdvertisingModelsAdapter.Transform(Model.AdTypeFormatTypes.Value, resp.AdTypeFormatTypes);
                Model.AdTypeFormatTypes.OriginalValue = Model.AdTypeFormatTypes.Value;
            }
            #endregion

            #region ExtraFolders

            if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
            {
                Model.ExtraFolders.Value = CommonModelsAdapter.Transform(Model.ExtraFolders.Value, resp.ExtraFolders);
                Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;
            }
            #endregion

            #region CustomQueryResult

            // Custom query rows and columns are converted by the querybuilder adapter. Like the
            // other lists, they are applied only when non-empty.
            if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0)
            {
                Model.CustomQueryResult.Value = QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, resp.CustomQueryResult);
                Model.CustomQueryResult.OriginalValue = Model.CustomQueryResult.Value;
            }
            #endregion

            #region CustomQueryColumns

            if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0)
            {
                Model.CustomQueryColumns.Value = QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
                Model.CustomQueryColumns.OriginalValue = Model.CustomQueryColumns.Value;
            }
            #endregion

            // This runs only after every field has been merged, so an override sees the complete
            // model.
            OnAfterFillModel();
        }
        #endregion

        #region FillInitModelRequestMessage
        protected virtual void FillInitModelRequestMessage(InitAdTypeManagementModelRequestMessage req)
        {
            // A new parameter object is created on each call and then filled from the model by
            // FillQueryParameters. As a result, no search parameters from an earlier request carry
            // over.
            req.InitialSearchParameters = new AdTypeSearchQueryParametersDataContract();
            // The perspective is sent as the enum member's name; for example, LastModified becomes
            // the string "LastModified".
            req.PerpectiveName = Model.CurrentPerspective.ToString();
            req.LoggedUserCode = CurrentUserContext.UserCode;
            req.ControllerScreenCode = ScreenCode;

            FillQueryParameters(req.InitialSearchParameters);

            // Only the Index init action is named in the request. For any other InitAction value,
            // ControllerInitActionName is left unset.
            if (Model.InitAction == AdTypeManagementInitActionEnum.Index)
            {
                req.ControllerInitActionName = AdTypeManagementInitActionEnum.Index.ToString();
            }
        }
        #endregion

        #endregion




        #region Grid state manipulation

        /// <summary>
        /// SetGridState
        /// </summary>
        public virtual void SetGridState()
        {
            // CurrentPagingStyle is a nullable number. A value of 0 selects the classic pager and
            // 1 selects the numbered pager. Null or any other value leaves the grid's style
            // unchanged. A lifted comparison against null is already false, so the HasValue checks
            // add no extra filtering.
            if (Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.Value.HasValue == true)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.ClassicPager);
            }
            else if (Model.CurrentPagingStyle.Value == 1 && Model.CurrentPagingStyle.Value.HasValue == true)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.NumberedPager);
            }

            // The page number is applied only when the grid has an active paginator. The page size
            // is read from the DefaultGridPageSize app setting, and int.Parse throws if that
            // setting is missing or is not a whole number.
            if (Model.PageNumber.Value != null)
            {
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
                {
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = (int)Model.PageNumber.Value;
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
                }
            }

            // In the LastModified perspective, DisplayOrderBy is turned off on every header column
            // of the result grid.
            if (Model.CurrentPerspective == AdTypeManagementPerspectiveEnum.LastModified)
            {
                foreach (MVCViewGridHeaderColumn _tmpCol in _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns)
                {
                    _tmpCol.DisplayOrderBy = false;
                }
            }
        }

        #endregion
        
        #region Grid state manipulation
        #region Dynamic Grid Grids
        /// <summary>
        /// SetCustomSearchGridState
        /// </summary>
        public virtual void SetCustomSearchGridState()
        {
            // This applies the same paging-style and page-number rules as SetGridState, but to the
            // custom query grid. It has no perspective-based order-by change.
            if (Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.Value.HasValue == true)
            {
                _grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.ClassicPager);
            }
            else if (Model.CurrentPagingStyle.Value == 1 && Model.CurrentPagingStyle.Value.HasValue == true)
            {
                _grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.NumberedPager);
            }

            if (Model.PageNumber.Value != null)
            {
                if (_grdCustomQueryResultGrid.ActivePaginator != null)
                {
                    _grdCustomQueryResultGrid.ActivePaginator.CurrentPage = (int)Model.PageNumber.Value;
                    // Both grids take their page size from the same DefaultGridPageSize setting,
                    // so changing it affects both.
                    _grdCustomQueryResultGrid.ActivePaginator.PageSize = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
                }
            }
        }

        #endregion
        #endregion
        #region Other
        #region Title fields

        /// <summary>
        /// CleanUpTitleFields
        /// </summary>
        public virtual void CleanUpTitleFields()
        {
             // Resets the four title spans by giving each one a new StringValueWrapper in place of
             // its previous text.
             _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
        }

        #endregion

        #region Render Title fields

        /// <summary>
        /// RenderTitleFields
        /// </summary>
        public virtual void RenderTitleFields()
        {
            // Writes directly into the response output rather than returning markup. The title row
            // is rendered first, then the search-friendly text, all through one writer.
            using (HtmlTextWriter hw = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(hw);
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(hw);
            }
        }

        #endregion


        #endregion

        #endregion
    }
}
#pragma warning restore 108
