/*
 * Moves state between a service initialization exchange and the controller's model, then applies
 * that state to two result grids and to the title spans. FillInitModelRequestMessage builds the
 * outgoing request from the current perspective, user code, screen code and query parameters.
 * FillModel copies the response back into the model, setting each field's Value and OriginalValue
 * together, and then calls OnAfterFillModel. SetGridState and SetCustomSearchGridState read the
 * paging style and page number held in the model, which FillModel may have set. CleanUpTitleFields
 * replaces the text of four title spans, and RenderTitleFields writes the title cell and search
 * text row straight to the response output.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated {
    using System;
    using System.Linq;
    using System.Configuration;
    using System.Web.Mvc;
    using System.ServiceModel;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using AlneDex.CommonBusiness.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.Services.Contracts;

    using AlneDex.Mvc.Community.Advertising.Models;
    using S = AlneDex.Services.Community.Contracts.Advertising;

    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Source;
    using AlneDex.Services.Community.Contracts.Advertising;

public abstract partial class SmartyTipManagementControllerGenerated : CommunityManagementControllerBase<SmartyTipManagementModel> {
        /// <summary>
        /// <para>This method fills model values with data returned from server initialization.</para>
        /// </summary>
        /// <param name="resp">initialization response messsage</param>
        protected virtual void FillModel(InitSmartyTipManagementModelResponseMessage resp)
        {
            // Collections are copied only when the response list is non-null and has at least one
            // item, so an empty list from the service leaves the model's existing value in place
            // rather than clearing it.
            if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
            {
                Model.MatchingResult.Value = AdvertisingModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);
                // OriginalValue is given the same transformed value, so Value and OriginalValue
                // agree straight after initialization.
                Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
            }

            if (resp.SearchCriteria != null)
            {
                Model.SearchCriteria.Value = AdvertisingModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
                Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
            }

            // Nullable scalars are copied only when the response carries a value; a null in the
            // response keeps whatever the model already held, so a response with only PageNumber
            // set changes nothing else.
            if(resp.DisplayAdvancedParams.HasValue)
            {
                Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
                Model.DisplayAdvancedParams.OriginalValue = Model.DisplayAdvancedParams.Value;
            }

            if(resp.SearchExecuted.HasValue)
            {
                Model.SearchExecuted.Value = resp.SearchExecuted;
                Model.SearchExecuted.OriginalValue = Model.SearchExecuted.Value;
            }

            if(resp.PageNumber.HasValue)
            {
                Model.PageNumber.Value = resp.PageNumber;
                Model.PageNumber.OriginalValue = Model.PageNumber.Value;
            }

            if(resp.StartIndex.HasValue)
            {
                Model.StartIndex.Value = resp.StartIndex;
                Model.StartIndex.OriginalValue = Model.StartIndex.Value;
            }

            if(resp.EndIndex.HasValue)
            {
                Model.EndIndex.Value = resp.EndIndex;
                Model.EndIndex.OriginalValue = Model.EndIndex.Value;
            }

            if(resp.CurrentPagingStyle != null)
            {
                Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
                Model.CurrentPagingStyle.OriginalValue = Model.CurrentPagingStyle.Value;
            }

            if(resp.CustomSearchMode.HasValue)
            {
                Model.CustomSearchMode.Value = resp.CustomSearchMode;
                Model.CustomSearchMode.OriginalValue = Model.CustomSearchMode.Value;
            }

            // SelectedFolder is a single object, so only null is checked here, with no count test
            // as for the lists.
            if (resp.SelectedFolder != null)
            {
                Model.SelectedFolder.Value = CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
                Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
            }

            if (resp.BaseStates != null && resp.BaseStates.Count > 0)
            {
                Model.BaseStates.Value = CommonModelsAdapter.Transform(Model.BaseStates.Value, resp.BaseStates);
                Model.BaseStates.OriginalValue = Model.BaseStates.Value;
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

            // Runs after every field has been copied, so the hook sees the fully filled model.
            OnAfterFillModel();
        }

        /// <summary>
        /// <para>This method fils service initialize request message</para>
        /// </summary>
        /// <param name="req">service intialization request message</param>
        protected virtual void FillInitModelRequestMessage(InitSmartyTipManagementModelRequestMessage req)
        {
            // A fresh parameters contract is created before FillQueryParameters fills it in place,
            // so InitialSearchParameters is never null in the request.
            req.InitialSearchParameters = new SmartyTipIndexedSearchQueryParametersDataContract();
            req.PerpectiveName = Model.CurrentPerspective.ToString();
            req.LoggedUserCode = CurrentUserContext.UserCode;
            req.ControllerScreenCode = ScreenCode;
            FillQueryParameters(req.InitialSearchParameters);
            // The init action name is written only for the Index action; for any other action the
            // request keeps its default for this field.
            if(Model.InitAction == SmartyTipManagementInitActionEnum.Index )
            {
                req.ControllerInitActionName = SmartyTipManagementInitActionEnum.Index.ToString();
            }

         }

        /// <summary>
        /// <para>This method sets the grid control state in dependence on previous information in the model.</para>
        /// </summary>
        public virtual void SetGridState()
        {
            // The paging style is kept as an int and compared with enum casts; a value matching
            // neither Json nor Server, or null, leaves the grid's current paging style unchanged.
            if ( Model.CurrentPagingStyle.Value == (int)PaginatorStyleType.Json )
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.Json);
            }
            else if ( Model.CurrentPagingStyle.Value == (int)PaginatorStyleType.Server )
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.Server);
            }
            // Page settings are applied only when the model has a page number and the grid has an
            // active paginator, which avoids a null dereference on either side.
            if ( Model.PageNumber.Value != null && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null )
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
                // The page size is read from the DefaultGridPageSize app setting on every call;
                // Int32.Parse throws if the setting is missing or not a whole number. For example,
                // a setting of "20" with page number 3 gives page 3 of size 20.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            // In the LastModified perspective every header column has ordering switched off, so
            // the result grid offers no sort by column there.
            if(Model.CurrentPerspective == SmartyTipManagementPerspectiveEnum.LastModified )
            {
                foreach(MVCViewGridHeaderColumn column in _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns)
                {
                    column.DisplayOrderBy = false;
                }
            }
        }

        /// <summary>
        /// <para>This method sets the grid control state in dependence on previous information in the model.</para>
        /// </summary>
        public virtual void SetCustomSearchGridState()
        {
            // Same paging logic as SetGridState, applied to the custom query result grid, but
            // without the per-perspective column rule.
            if ( Model.CurrentPagingStyle.Value == (int)PaginatorStyleType.Json )
            {
                _grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.Json);
            }
            else if ( Model.CurrentPagingStyle.Value == (int)PaginatorStyleType.Server )
            {
                _grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.Server);
            }
            // Both checks guard the same way as in SetGridState, so a missing page number or
            // paginator skips page and size.
            if ( Model.PageNumber.Value != null && _grdCustomQueryResultGrid.ActivePaginator != null )
            {
                _grdCustomQueryResultGrid.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
                _grdCustomQueryResultGrid.ActivePaginator.PageSize = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }

        /// <summary>
        /// /// <para>The method cleanups empty title fields. Visual effects perspective</para>
        /// </summary>
        public virtual void CleanUpTitleFields()
        {
            // Each span gets a new StringValueWrapper instead of null, replacing any title text
            // left from an earlier request.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
        }

        /// <summary>
        /// <para>The method renders the title cell and the search friendly text row to the response.</para>
        /// </summary>
        public virtual void RenderTitleFields()
        {
            // Output goes directly to the response writer instead of through a view result, so
            // what appears in the HTML follows the order of the Render calls.
            using ( HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output) )
            {
                // The title cell is written first and the search friendly text row after it.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(writer);
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(writer);
            }
        }
	}
}
