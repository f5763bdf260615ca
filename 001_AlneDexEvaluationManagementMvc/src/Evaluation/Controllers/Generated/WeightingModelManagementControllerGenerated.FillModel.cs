/*
 * Loads a weighting-model search screen's model from an init response, builds the matching init
 * request, and adjusts the result grids and title elements before output. FillModel copies each
 * response field into the model's Value and then sets OriginalValue to that same value, skipping
 * fields that are absent. FillInitModelRequestMessage goes the other way, turning the current
 * model and user context into the request that produces that response. SetGridState and
 * SetCustomSearchGridState both read the model's paging style and page number, so they reflect
 * whatever FillModel last wrote. CleanUpTitleFields empties four title spans, and
 * RenderTitleFields writes the title row and search text directly to the HTTP response.
 */
using Fenlalio.CommonLibrary.Base.Core.Exceptions;
using Fenlalio.CommonLibrary.Base.Core.Globalization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ActionLinks;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common.DataContracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common.MessageContracts;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.TreeView;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.ClientFrameCommunication;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Messaging;
using Fenlalio.CommonLibrary.MvcLib.UI.Globalization;
using Base.MvcLib.CustomModels;
using Base.Services.Base.Messaging;
using Base.Services.Base.Messaging.Constants;
using Base.Services.Base.Messaging.Enums;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models.Cookie;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common.Enum;
using Fenlalio.CommonLibrary.MvcBase.Common.ViewElements.Filter.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Files.Models;
using Fenlalio.CommonLibrary.MvcBase.Marketplace.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Screen;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Validation;
using Fenlalio.CommonLibrary.MvcBase.Performance.Enum;
using Fenlalio.CommonLibrary.MvcBase.Performance.Models;
using Fenlalio.CommonLibrary.MvcBase.Performance.ViewElements;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.EvaluationManagement.Services.Contracts.Evaluation;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Navigation.Have.Generic;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Navigation.Have;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Navigation.Have.Generic.Enums;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using System.Linq;
using System;
using System.Configuration;
using Fenlalio.CommonLibrary.Utils.LogManager;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.MenuItems;


 
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{ 
    /// <summary>
    /// WeightingModelManagement Controller 
    /// This is the base class for the WeightingModelManagement client controller 
    /// WeightingModelManagement Controller is used to manipulate objects and perform the actions related to the WeightingModelManagement screen. 
    /// GENERATED CODE DO NOT CHANGE IT. USE PARTIAL CLASS
    /// </summary>
    public  abstract partial class WeightingModelManagementControllerGenerated : EvaluationManagementManagementControllerBase<WeightingModelManagementModel>
    {

        /// <summary>
        /// WeightingModelManagement Fill Model method     
        /// GENERATED CODE DO NOT CHANGE IT. USE PARTIAL CLASS
        /// </summary>
        protected virtual void FillModel(InitWeightingModelManagementModelResponseMessage resp)
        {
            // List fields are copied only when non-null and non-empty, so an empty list in the
            // response leaves the model's existing value in place rather than clearing it.
            if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
            {
                // The adapter receives the model's current value as well as the response data, so
                // the result can depend on what the model already holds.
                base.Model.MatchingResult.Value = TenderingSupportModelsAdapter.Transform(base.Model.MatchingResult.Value, resp.MatchingResult);
                // The original value is set to the new value in every branch, so right after
                // loading each copied field has no difference between its current and original
                // value.
                base.Model.MatchingResult.OriginalValue = base.Model.MatchingResult.Value;
            }
            if (resp.SearchCriteria != null)
            {
                base.Model.SearchCriteria.Value = TenderingSupportModelsAdapter.Transform(base.Model.SearchCriteria.Value, resp.SearchCriteria);
                base.Model.SearchCriteria.OriginalValue = base.Model.SearchCriteria.Value;
            }
            // Scalar fields are skipped only when null; any non-null value, including zero or
            // false, overwrites the model.
            if (resp.DisplayAdvancedParams != null)
            {
                base.Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
                base.Model.DisplayAdvancedParams.OriginalValue = base.Model.DisplayAdvancedParams.Value;
            }
            if (resp.SearchExecuted != null)
            {
                base.Model.SearchExecuted.Value = resp.SearchExecuted;
                base.Model.SearchExecuted.OriginalValue = base.Model.SearchExecuted.Value;
            }
            if (resp.PageNumber != null)
            {
                base.Model.PageNumber.Value = resp.PageNumber;
                base.Model.PageNumber.OriginalValue = base.Model.PageNumber.Value;
            }
            if (resp.StartIndex != null)
            {
                base.Model.StartIndex.Value = resp.StartIndex;
                base.Model.StartIndex.OriginalValue = base.Model.StartIndex.Value;
            }
            if (resp.EndIndex != null)
            {
                base.Model.EndIndex.Value = resp.EndIndex;
                base.Model.EndIndex.OriginalValue = base.Model.EndIndex.Value;
            }
            if (resp.CurrentPagingStyle != null)
            {
                base.Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
                base.Model.CurrentPagingStyle.OriginalValue = base.Model.CurrentPagingStyle.Value;
            }
            if (resp.CustomSearchMode != null)
            {
                base.Model.CustomSearchMode.Value = resp.CustomSearchMode;
                base.Model.CustomSearchMode.OriginalValue = base.Model.CustomSearchMode.Value;
            }
            // A single folder only needs to be non-null, while the extra folders below also need
            // at least one entry.
            if (resp.SelectedFolder != null)
            {
                base.Model.SelectedFolder.Value = CommonModelsAdapter.Transform(base.Model.SelectedFolder.Value, resp.SelectedFolder);
                base.Model.SelectedFolder.OriginalValue = base.Model.SelectedFolder.Value;
            }
            if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
            {
                base.Model.ExtraFolders.Value = CommonModelsAdapter.Transform(base.Model.ExtraFolders.Value, resp.ExtraFolders);
                base.Model.ExtraFolders.OriginalValue = base.Model.ExtraFolders.Value;
            }
            if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0)
            {
                base.Model.CustomQueryResult.Value = QuerybuilderModelsAdapter.Transform(base.Model.CustomQueryResult.Value, resp.CustomQueryResult);
                base.Model.CustomQueryResult.OriginalValue = base.Model.CustomQueryResult.Value;
            }
            if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0)
            {
                base.Model.CustomQueryColumns.Value = QuerybuilderModelsAdapter.Transform(base.Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
                base.Model.CustomQueryColumns.OriginalValue = base.Model.CustomQueryColumns.Value;
            }
            // Runs after every field has been handled, even when the response supplied none of
            // them.
            OnAfterFillModel();
        }

        /// <summary>
        /// WeightingModelManagement Fill Message Request Model method     
        /// GENERATED CODE DO NOT CHANGE IT. USE PARTIAL CLASS
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitWeightingModelManagementModelRequestMessage req)
        {
            // A new parameters object is created first because FillQueryParameters below fills
            // this instance in place; calling it earlier would have no object to fill.
            req.InitialSearchParameters = new AlneDex.Services.Marketplace.Contracts.TenderingSupport.WeightingModelSearchQueryParametersDataContract();
            // The perspective travels as its enum name, so renaming an enum member changes the
            // text sent to the service.
            req.PerpectiveName = base.Model.CurrentPerspective.ToString();
            req.LoggedUserCode = this.CurrentUserContext.UserCode;
            req.ControllerScreenCode = ScreenCode;
            FillQueryParameters(req.InitialSearchParameters);
            // The init action name is set only for Index; for any other init action the request
            // keeps its default value.
            if (base.Model.InitAction == WeightingModelManagementInitActionEnum.Index)
            {
                req.ControllerInitActionName = WeightingModelManagementInitActionEnum.Index.ToString();
            }
        }

        /// <summary>
        /// WeightingModelManagement Set Grid State
        /// </summary>
        public virtual void SetGridState()
        {
            // Paging style 0 selects pre-loaded paging and 1 turns paging off; any other value
            // leaves the grid's current style unchanged.
            if (base.Model.CurrentPagingStyle.Value == 0)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.PreLoaded);
            }
            else if (base.Model.CurrentPagingStyle.Value == 1)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.None);
            }
            // The paginator is read after the style call, and page settings are applied only when
            // a page number exists and a paginator is active. With paging turned off, a null
            // paginator skips this block.
            if (base.Model.PageNumber.Value.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = base.Model.PageNumber.Value.Value;
                // The page size comes from the DefaultGridPageSize app setting. If the setting is
                // missing, int.Parse throws ArgumentNullException, and a non-numeric value throws
                // FormatException. For example, PageNumber 3 with a setting of "20" shows page 3
                // with 20 rows per page.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }

            // CompareTo returning 0 means the current perspective equals LastModified. In that
            // case, ordering is turned off on every header column.
            if (base.Model.CurrentPerspective.CompareTo(WeightingModelManagementPerspectiveEnum.LastModified) == 0)
            {
                // This changes the column objects in place, so the columns stay non-sortable on
                // this grid instance until something sets the flag back.
                foreach (var column in _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns)
                {
                    column.DisplayOrderBy = false;
                }
            }
        }

        /// <summary>
        /// WeightingModelManagement Set Custom Search Grid State
        /// </summary>
        public virtual void SetCustomSearchGridState()
        {
            // This applies the same paging rules as SetGridState to the custom query result grid,
            // with no per-perspective column handling.
            if (base.Model.CurrentPagingStyle.Value == 0)
            {
                _grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.PreLoaded);
            }
            else if (base.Model.CurrentPagingStyle.Value == 1)
            {
                _grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.None);
            }
            // It uses the same page number as the main grid, because both grids read one shared
            // PageNumber field.
            if (base.Model.PageNumber.Value.HasValue && _grdCustomQueryResultGrid.ActivePaginator != null)
            {
                _grdCustomQueryResultGrid.ActivePaginator.CurrentPage = base.Model.PageNumber.Value.Value;
                // This parses the same app setting as the main grid, so a missing or non-numeric
                // value throws here as well.
                _grdCustomQueryResultGrid.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }

        /// <summary>
        /// WeightingModelManagement Clean up title fields
        /// </summary>
        public virtual void CleanUpTitleFields()
        {
            // Each span gets a fresh, separate wrapper instance instead of sharing one object. The
            // cast assigns it through the interface type that Text uses.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = (IValueWrapper<string>)new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = (IValueWrapper<string>)new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = (IValueWrapper<string>)new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = (IValueWrapper<string>)new StringValueWrapper();
        }

        /// <summary>
        /// WeightingModelManagement Rendered title fields
        /// </summary>
        public virtual void RenderTitleFields()
        {
            // Markup is written straight to the response's output writer rather than being
            // returned as an action result, so anything this method renders appears in the
            // response where the call happens.
            using (HtmlTextWriter writer = new HtmlTextWriter(base.ControllerContext.HttpContext.Response.Output))
            {
                // The title row is rendered before the search-friendly text, and that order sets
                // their order in the output.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(writer);
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(writer);
            }
        }
    }//eof WeightingModelManagement Controller
}//eof namespace
