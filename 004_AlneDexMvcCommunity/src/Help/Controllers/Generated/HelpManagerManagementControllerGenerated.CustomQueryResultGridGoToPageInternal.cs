/*
 * Handles paging and sorting of the custom query result grid and loads the help manager management
 * model from the help service. On a page change, the stored search is re-run first when no result
 * is loaded or the requested end index lies past both the loaded node count and the page size; the
 * grid is then refreshed for the model's page number. On initialisation,
 * FillInitModelRequestMessage builds the request, the service is called, and FillModel copies each
 * returned value into the model. SetGridState then applies the model's paging style, page and page
 * size to the result list grid.
 */
using System;
using System.Linq;
using System.Web;
using System.Configuration;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Navigation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Inputs;											// InputText Input
using AlneDex.Mvc.Community.Help.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using AlneDex.Services.Community.Contracts.Help;
using AlneDex.Services.Community.Contracts.Help.Generated;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Community.Help.Models.Generated;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.TranslatorService;

namespace AlneDex.Mvc.Community.Help.Controllers.Generated
{
    public abstract partial class HelpManagerManagementControllerGenerated : CommunityManagementControllerBase<HelpManagerManagementModel>
    {
        #region command_actions
        #region CustomQueryResultGridGoToPage
        /// <summary>
        /// Action handler for navigating to another page in the result grid of the section Advanced Search Parameters.
        /// </summary>
        /// <returns>Returns an empty ActionResult.</returns>
        protected virtual ActionResult CustomQueryResultGridGoToPageInternal()
        {
            // The end index of the current search criteria is the bound tested below; EndIdx must
            // hold a value, and SearchCriteria.Value must not be null.
            long? gridStartIndex = Model.SearchCriteria.Value.EndIdx.Value;
            // Page size comes from the model's EndIndex when set, otherwise from the
            // DefaultGridPageSize app setting; int.Parse throws if that setting is missing or not
            // numeric.
            int gridPageSize = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // Searches again only when nothing is loaded, or the end index exceeds both the loaded
            // node count and the page size. For example, end 60, 50 nodes and page size 20
            // triggers a search, while end 15, 10 nodes and page size 20 does not, since 15 is not
            // above 20. A null end index makes both lifted comparisons false.
            if (Model.CustomQueryResult.Value == null || (gridStartIndex > Model.CustomQueryResult.Value.ChildNodesCount && gridStartIndex > gridPageSize))
            {
                // Both bounds are shifted up by one, narrowed to int, and stored before
                // PerformCustomSearch is called, so they are in place when it runs. For example,
                // StartIdx 40 and EndIdx 60 give StartIndex 41 and EndIndex 61.
                Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
                Model.EndIndex.Value = (int)gridStartIndex + 1;
                PerformCustomSearch();
            }

            // Runs on every call, whether or not a new search was made; PageNumber must hold a
            // value, or reading Value.Value throws.
            RefreshCustomSearchGrid(Model.PageNumber.Value.Value);

            // The response body is empty.
            return new EmptyResult();
        }
        #endregion CustomQueryResultGridGoToPage

        #region CustomQueryResultGridOrderBy
        /// <summary>
        /// Action handler for ordering results in the custom query result grid of the section .
        /// </summary>
        /// <returns>Returns an empty ActionResult.</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CustomQueryResultGridOrderBy(string columnId, string sort)
        {
            // Accepts GET only and hands the column id and sort text unchanged to the overridable
            // internal handler.
            return CustomQueryResultGridOrderByInternal(columnId, sort);
        }
        #endregion
        #endregion command_actions

        #region controller_initialization
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, no service call is made, and both the model
            // and the page name stay as they are.
            if (AvoidCallingInitTransaction == false)
            {
                #region init_transaction_execute
                InitHelpManagerManagementModelResponseMessage resp = null;
                // The client is disposed when the using block ends; only the response object is
                // used after that.
                using (HelpServiceClient client = new HelpServiceClient())
                {
                    var req = new InitHelpManagerManagementModelRequestMessage(this.CurrentUserContext);
                    // The request must be filled before the call, because the service receives it
                    // in that state.
                    FillInitModelRequestMessage(req);
                    resp = client.InitHelpManagerManagementModel(req);
                }
                #endregion init_transaction_execute

                // Copying into the model happens after the client is closed and before the page
                // name is set.
                FillModel(resp);

                // The page name is resolved from this screen's code together with the label text
                // "Help Manager Management".
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Help Manager Management"));
            }
        }

        /// <summary>
        /// Each response value is copied only when it is not null, and each collection only when it
        /// is also non-empty, so an empty list keeps the model's earlier collection. Every copied
        /// value is also stored as the field's OriginalValue.
        /// </summary>
        protected virtual void FillModel(InitHelpManagerManagementModelResponseMessage resp)
        {
            if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
            {
                // The adapter receives the current model value along with the response data.
                Model.MatchingResult.Value = HelpModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);
                Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
            }
            if (resp.SearchCriteria != null)
            {
                Model.SearchCriteria.Value = HelpModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
                Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
            }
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
                Model.SelectedFolder.Value = CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
                Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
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
            
        
            // Runs after every copy step, even when the response supplied nothing.
            OnAfterFillModel();
        }

        protected virtual void FillInitModelRequestMessage(InitHelpManagerManagementModelRequestMessage req)
        {
            // A new, empty parameters object is attached first, so FillQueryParameters always
            // writes into a fresh instance.
            req.InitialSearchParameters = new HelpManagerSearchQueryParametersDataContract();
            req.PerpectiveName = Model.CurrentPerspective.ToString();
            req.LoggedUserCode = this.CurrentUserContext.UserCode;
            req.ControllerScreenCode = this.ScreenCode;

            FillQueryParameters(req.InitialSearchParameters);

        
            // Init action code
            
            if (Model.InitAction == HelpManagerManagementInitActionEnum.Index)
            {
                // Only the Index init action sets a controller action name; any other value leaves
                // it unset.
                req.ControllerInitActionName = HelpManagerManagementInitActionEnum.Index.ToString();
            }

        }
        
        
        
            /// <summary>
            /// Paging style values other than text or dropdown leave the grid's current style
            /// untouched.
            /// </summary>
            public virtual void SetGridState()
            {
                if (Model.CurrentPagingStyle.Value == (int)PaginatorStyleType.PaginatorTextStyle)
                {
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.PaginatorTextStyle);
                }
                else if (Model.CurrentPagingStyle.Value == (int)PaginatorStyleType.PaginatorDropdownStyle)
                {
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.PaginatorDropdownStyle);
                }
                // Page and size are applied only when the model has a page number and the grid has
                // an active paginator.
                if (Model.PageNumber.Value != null && this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
                {
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
                    // The page size always comes from the app setting here, not from the model's
                    // EndIndex as in the page-change handler.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize =  int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);;
                }
            }

        #endregion controller_initialization
    }
}
