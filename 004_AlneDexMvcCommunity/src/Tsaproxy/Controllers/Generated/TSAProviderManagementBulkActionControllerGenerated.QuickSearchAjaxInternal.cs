/*
 * Serves the AJAX actions of a bulk-action screen for TSA providers: quick, advanced and reset
 * searches, toggling the advanced search panel, switching paging style, moving between result
 * pages, sorting, and bulk activate, deactivate and delete. The search actions share one sequence:
 * put paging back on the first page, read the page size from the "DefaultGridPageSize" app
 * setting, validate the model, run PerformSearch, then rebuild the fields partial and the results
 * grid. Every action returns an EmptyResult, because its output goes out through the Write and
 * Refresh helpers and not through a view. The bulk actions hand a service call to
 * InvokeMultipleTSAProviderService along with prebuilt success and warning messages.
 */
using System.Configuration;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Widgets;
using Fenlalio.CommonLibrary.MvcBase.Widgets.Pager;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Binding;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filtering;
using Fenlalio.CommonLibrary.MvcLib.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.Translator.Services.Contracts.Common;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using Fenlalio.Translator.Mvc.Helpers;
using AlneDex.CommonBusiness.Mvc.Helpers;
using System;
using AlneDex.Services.Community.Contracts.Tsaproxy;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.CertificateValidator.Client;
using Fenlalio.CommonLibrary.Utils;
namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    /// <summary>
    /// "Form", of (e.g. presentation logic class for) BULK ACTIONS
    /// for the "TSAProvider" entity.
    /// </summary>
    public abstract partial class TSAProviderManagementBulkActionControllerGenerated : CommunityManagementControllerBase<TSAProviderManagementBulkActionModel>
    {
        /// <summary>
        /// Switches to quick-search mode and goes back to the first page. With a
        /// DefaultGridPageSize of 20, StartIndex becomes 1 and EndIndex 20. int.Parse throws if the
        /// setting is missing or not a number.
        /// </summary>
        protected virtual ActionResult QuickSearchAjaxInternal()
        {
            Model.DisplayAdvancedParams.Value = false;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // When validation fails, nothing is searched or redrawn, and only a warning naming the
            // configured minimum character count is shown.
            if (ValidateSearchModel())
            {
                PerformSearch(false);
                InitializeFieldsPartial();
                this.RefreshMatchingResultsGrid(0);
                // The advanced title is cleared and the search words are appended to the quick
                // title. A title "Results" with words "abc" becomes "Results 'abc' (".
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + (string)Model.SearchCriteria.Value.AllWords2Search + "' (");
                // The search widget is updated before the fields partial is written, so the
                // written output includes the widget's new state.
                UpdateSearchWidget();
                this.WriteFieldsPartial();
                return new EmptyResult();
            }
            else
            {
                AddMessageToPanel(MessageType.Warning, String.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
        }

        /// <summary>
        /// Same paging reset and validation as the quick search, but the model is flagged to show
        /// the advanced parameters.
        /// </summary>
        protected virtual ActionResult AdvancedSearchAjaxInternal()
        {
            Model.DisplayAdvancedParams.Value = true;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            if (ValidateSearchModel())
            {
                PerformSearch(false);
                InitializeFieldsPartial();
                this.RefreshMatchingResultsGrid(0);
                // The advanced search clears the quick-search title and writes the fields partial,
                // but does not update the search widget, unlike the quick search.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
                this.WriteFieldsPartial();
                return new EmptyResult();
            }
            else
            {
                AddMessageToPanel(MessageType.Warning, String.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
        }

        /// <summary>
        /// Flips the advanced flag, rebuilds the search widget and shows or hides its advanced part
        /// to match. Only the search widget is written back; the grid is not refreshed.
        /// </summary>
        protected virtual ActionResult ToggleAdvancedSearchInternal()
        {
            Model.DisplayAdvancedParams.Value = !Model.DisplayAdvancedParams.Value;
            this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = (bool)(Model.DisplayAdvancedParams.Value);
            // Perspectives that change state lock the State criterion to the entities the action
            // applies to. Activate and Delete search only inactive providers, and Deactivate
            // searches only active ones. Print and SetDefault leave State editable.
            switch (Model.CurrentPerspective)
            {
                case TSAProviderManagementBulkActionPerspectiveEnum.Activate:
                    Model.SearchCriteria.Value.State.IsEnabled = false;
                    Model.SearchCriteria.Value.State.Value = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Inactive;
                    break;
                case TSAProviderManagementBulkActionPerspectiveEnum.Deactivate:
                    Model.SearchCriteria.Value.State.IsEnabled = false;
                    Model.SearchCriteria.Value.State.Value = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Active;
                    break;
                case TSAProviderManagementBulkActionPerspectiveEnum.Delete:
                    Model.SearchCriteria.Value.State.IsEnabled = false;
                    Model.SearchCriteria.Value.State.Value = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Inactive;
                    break;
                case TSAProviderManagementBulkActionPerspectiveEnum.Print:
                    break;
                case TSAProviderManagementBulkActionPerspectiveEnum.SetDefault:
                    break;
            }
            this.WriteSearchWidget();
            return new EmptyResult();
        }

        /// <summary>
        /// Moves back to the first page, then toggles the paging style between 0 and 1. A style of
        /// 1, null or any other value becomes 0, and only 0 becomes 1.
        /// </summary>
        protected virtual ActionResult ChangePagingStyleInternal()
        {
            Model.PageNumber.Value = 0;
            if (Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.Value != null)
            {
                Model.CurrentPagingStyle.Value = 1;
            }
            else
            {
                Model.CurrentPagingStyle.Value = 0;
            }
            // PageNumber was just set to 0, so the grid is redrawn from its first page in the new
            // style.
            this.RefreshMatchingResultsGrid((int)Model.PageNumber.Value);
            return new EmptyResult();
        }

        /// <summary>
        /// Clears the executed flag and rebuilds the search from defaults.
        /// </summary>
        protected virtual ActionResult ResetSearchAjaxInternal()
        {
            Model.SearchExecuted.Value = false;
            // A new criteria object replaces the old one when there is none or when model storage
            // is enabled. Otherwise the existing criteria are kept and only their order and paging
            // are reset.
            if (Model.SearchCriteria.Value == null || this.ModelStorageEnabled)
            {
                Model.SearchCriteria.Value = new TSAProviderIndexedSearchQueryParametersModel();
            }
            Model.SearchCriteria.Value.OrderParam.Value = TSAProviderIndexedSearchOrderParamDataContract.IdAscending;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            if (ValidateSearchModel())
            {
                PerformSearch(false);
                // SearchExecuted is forced back to false after the search, whatever PerformSearch
                // left in it, so the reset result is not treated as a user-run search.
                Model.SearchExecuted.Value = false;
                this.InitializeFieldsPartial();
                // The search widget is reset and the grid title is set up again, so both show the
                // default criteria and not the previous search.
                this.ResetSearchWidget();
                this.RefreshMatchingResultsGrid(0);
                SetUpGridTitle();
                this.WriteFieldsPartial();
                return new EmptyResult();
            }
            else
            {
                AddMessageToPanel(MessageType.Warning, String.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
        }

        protected virtual ActionResult SaveSearchAjaxInternal()
        {
            return new EmptyResult();
        }

        protected virtual ActionResult ActivateTSAProvidersInternal()
        {
            // Each bulk action passes a delegate that receives the service client and the selected
            // ids. It also passes the success and warning messages, built with the entity's sentence
            // code and name and the action's number.
            return this.InvokeMultipleTSAProviderService((client, selectedIds) =>
            {
                var request = new TSAProviderActivateRequestMessage(UserContext.CurrentUserContext);
                request.TSAProvidersToActivate = new EntityIdListDataRecord(selectedIds);
                client.TSAProviderActivate(request);
            },
            BuildEntitiesSuccessMessages("Community.Tsaproxy.TSAProvider", "TSAProvider", 0),
            this.BuildBulkActionsWarningMessage("Community.Tsaproxy.TSAProvider", "TSAProvider", 0)
            );
        }

        /// <summary>
        /// Same pattern as activation, with the deactivate request message and 3 as the action
        /// number passed to both message builders.
        /// </summary>
        protected virtual ActionResult DeactivateTSAProvidersInternal()
        {
            return this.InvokeMultipleTSAProviderService((client, selectedIds) =>
            {
                var request = new TSAProviderDeactivateRequestMessage(UserContext.CurrentUserContext);
                request.TSAProvidersToDeactivate = new EntityIdListDataRecord(selectedIds);
                client.TSAProviderDeactivate(request);
            },
            BuildEntitiesSuccessMessages("Community.Tsaproxy.TSAProvider", "TSAProvider", 3),
            this.BuildBulkActionsWarningMessage("Community.Tsaproxy.TSAProvider", "TSAProvider", 3)
            );
        }

        protected virtual ActionResult DeleteTSAProvidersInternal()
        {
            // Deletion goes through the general CUD request, with the ids placed in its delete
            // list, and uses 4 as the action number.
            return this.InvokeMultipleTSAProviderService((client, selectedIds) =>
            {
                var request = new CUDTSAProviderRequestMessage(UserContext.CurrentUserContext);
                request.EntitiesToDelete = new CustomListDataContract<long>(selectedIds);
                client.CUDTSAProvider(request);
            },
            BuildEntitiesSuccessMessages("Community.Tsaproxy.TSAProvider", "TSAProvider", 4),
            this.BuildBulkActionsWarningMessage("Community.Tsaproxy.TSAProvider", "TSAProvider", 4)
            );
        }

        protected virtual ActionResult PrintTSAProvidersInternal()
        {
            this.RefreshMessagePanel(MessageType.Warning, "Print is not yet implemented.");
            return new EmptyResult();
        }

        protected virtual ActionResult SetDefaultTSAProvidersInternal()
        {
            this.RefreshMessagePanel(MessageType.Warning, "SetDefault is not yet implemented.");
            return new EmptyResult();
        }

        /// <summary>
        /// Queries the service again only when there is no cached result, or when the requested end
        /// index passes both the cached row count and the default end index. Otherwise the grid is
        /// redrawn from the rows already held.
        /// </summary>
        protected virtual ActionResult ResultListGoToPageInternal()
        {
            long? __endIdx;
            int __defaultEndIdx;
            __endIdx = Model.SearchCriteria.Value.EndIdx.Value;
            // The default end index comes from the model's EndIndex. The app setting is read only
            // when EndIndex is null.
            __defaultEndIdx = Model.EndIndex.Value != null ? Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // Example: with 20 cached rows, a default end of 20 and EndIdx 39, the test 39 > 20
            // and 39 > 20 holds, so a new search runs. With EndIdx 15, no search runs.
            if ((Model.MatchingResult.Value == null || (__endIdx > Model.MatchingResult.Value.ChildNodesCount && __endIdx > __defaultEndIdx)))
            {
                // The criteria indexes are zero-based, while StartIndex and EndIndex are
                // one-based. StartIdx 20 and EndIdx 39 become 21 and 40.
                Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
                Model.EndIndex.Value = (int)__endIdx + 1;
                // Unlike the search actions, which pass false, paging passes ModelStorageEnabled
                // to PerformSearch.
                PerformSearch(this.ModelStorageEnabled);
            }
            RefreshMatchingResultsGrid((int)Model.PageNumber.Value);
            return new EmptyResult();
        }

        /// <summary>
        /// A GET action that binds the sort column and direction, the grid selection and all the
        /// search and paging state from the query string. It forwards them unchanged to
        /// ResultListOrderByInternal.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ResultListOrderBy(string columnId, string sort, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, TSAProviderManagementBulkActionPerspectiveEnum? perspective, TSAProviderManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, TSAProviderIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string providerName, string serverURL, TimeStampModesDataContract? timeStampMode)
        {
            return ResultListOrderByInternal(columnId, sort, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, perspective, currentInitAction, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, providerName, serverURL, timeStampMode);
        }
    }
}
