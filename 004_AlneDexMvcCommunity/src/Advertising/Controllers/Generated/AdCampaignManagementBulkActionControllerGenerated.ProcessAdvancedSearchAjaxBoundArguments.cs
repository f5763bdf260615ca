/*
 * Handles the bulk activate, deactivate and delete screens for ad campaigns, along with their
 * quick and advanced Ajax searches. The three public actions share one sequence. Each records the
 * perspective and applies the posted grid selection to the model, building the model first when
 * storage is off and none exists. Each then checks credits and a before-action hook, runs its
 * internal method and, on success, calls the credit helper. The internal view methods load the
 * model, set the perspective and render ViewName. The two search methods reset paging, validate,
 * search, refresh the result grid and write the fields partial back.
 */
using System;
using System.Web;
using System.Configuration;
using System.Security.Principal;
using System.Security.Permissions;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Util;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Util;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MetaModels.Generated;
using AlneDex.Services.Community.Contracts.Advertising;
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Mvc.Community.Advertising.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.Mvc.Community.Notifications.Controllers;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    public abstract partial class AdCampaignManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdCampaignManagementBulkActionModel>
    {
        #region AdvancedSearch result processor ajax method...
        /// <summary>
        /// Copies each _advancedSearchAjax field into the model's paging, display and
        /// search-criteria nodes, overwriting whatever they held, even with a null or default field
        /// value.
        /// </summary>
        protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
        {
            // Every assignment reads Model.SearchCriteria.Value, so the model and its criteria
            // node must be non-null before this runs.
            Model.SearchCriteria.Value.AllWords2Search.Value = this._advancedSearchAjaxAllWords2Search;
            Model.PageNumber.Value = this._advancedSearchAjaxPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = this._advancedSearchAjaxStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = this._advancedSearchAjaxEndIdx;
            Model.CurrentPagingStyle.Value = this._advancedSearchAjaxCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = this._advancedSearchAjaxDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = this._advancedSearchAjaxOrderParam;
            Model.SearchExecuted.Value = this._advancedSearchAjaxSearchExecuted;
            Model.SearchCriteria.Value.Name.Value = _advancedSearchAjaxName;
            Model.SearchCriteria.Value.OwnerName.Value = _advancedSearchAjaxOwnerName;
            Model.SearchCriteria.Value.Target.Value = this._advancedSearchAjaxTarget;
            Model.SearchCriteria.Value.StartDateFrom.Value = _advancedSearchAjaxStartDateFrom;
            Model.SearchCriteria.Value.StartDateTo.Value = _advancedSearchAjaxStartDateTo;
            Model.SearchCriteria.Value.EndDateFrom.Value = _advancedSearchAjaxEndDateFrom;
            Model.SearchCriteria.Value.EndDateTo.Value = _advancedSearchAjaxEndDateTo;
            Model.SearchCriteria.Value.State.Value = this._advancedSearchAjaxState;
        }
        #endregion
        //----------------------------------
        #region PostBack support for events...
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ActivateAdCampaigns(AdCampaignManagementBulkActionPerspectiveEnum? perspective, AdCampaignManagementBulkActionInitActionEnum? currentInitAction, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            // The perspective is stored before anything else so that model initialisation and the
            // later steps read the requested one.
            _currentPerspective = perspective;
            // With model storage on, the selection goes straight into the current Model. The
            // selection processor dereferences Model, so Model must already be set on this path.
            // The context URL is then refreshed.
            if(ModelStorageEnabled)
            {
                ProcessActivateAdCampaignsSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                UpdateCurrentContextUrl();
            }
            // Runs only with storage off and no model yet. InitializeModel receives the selection
            // processor and the raw selection string rather than having the selection applied
            // here.
            if (!ModelStorageEnabled && (null == Model))
            {
                if (!_currentPerspective.HasValue)
                    _currentPerspective = perspective;
                // The init action is recorded only on this path, before InitializeModel.
                _currentInitAction = currentInitAction;
                InitializeModel(false, null, new Action<string>(ProcessActivateAdCampaignsSelectionArguments), tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                // Sets the page name from the screen's label sentence, with "AdCampaign Bulk
                // Action" as the text passed alongside ScreenCode.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "AdCampaign Bulk Action"));
            }
            // An Ajax request gets this empty result back when the credit check or the
            // before-action hook fails, because the view is rendered only for non-Ajax requests.
            ActionResult result = new EmptyResult();
            // The credit check key has no screen prefix, while the success call below prefixes
            // ScreenCode. For example, with ScreenCode "S1" the check uses
            // "AdCampaignManagementBulkAction.ActivateAdCampaigns" and the credit call uses
            // "S1.AdCampaignManagementBulkAction.ActivateAdCampaigns".
            if (HasCreditsToPerformAction("AdCampaignManagementBulkAction.ActivateAdCampaigns"))
            {
                // The internal action runs only if the before hook returns true.
                if (ExecuteBeforeActionMetaAction("ActivateAdCampaigns"))
                {
                    result = ActivateAdCampaignsInternal();
                    // The after hook runs whether or not the action succeeded, and only then is
                    // IsActionSuccesful checked.
                    ExecuteAfterActionMetaAction("ActivateAdCampaigns");
                    if(this.IsActionSuccesful())
                    {
                       Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".AdCampaignManagementBulkAction.ActivateAdCampaigns"), "AdCampaignManagementBulkAction", "Community");
                    }
                }
                else
                {
                    // A failed before hook adds a message to the model. A full-page request
                    // re-initialises the elements and re-renders the current view so the message
                    // shows.
                    AddExecuteBeforeActionFailedMessage("ActivateAdCampaigns");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Lack of credits is handled like a failed before hook: a message is added, and a
                // view is produced only for non-Ajax requests.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        protected virtual void ProcessActivateAdCampaignsSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            // ParseGridSelection turns the posted selection string into a list, which replaces the
            // AdCampaignsSelected value.
            Model.AdCampaignsSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
        }
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult DeactivateAdCampaigns(AdCampaignManagementBulkActionPerspectiveEnum? perspective, AdCampaignManagementBulkActionInitActionEnum? currentInitAction, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            // From here the steps are those of ActivateAdCampaigns, with every key and hook name
            // switched to DeactivateAdCampaigns.
            _currentPerspective = perspective;
            if(ModelStorageEnabled)
            {
                ProcessDeactivateAdCampaignsSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                UpdateCurrentContextUrl();
            }
            if (!ModelStorageEnabled && (null == Model))
            {
                if (!_currentPerspective.HasValue)
                    _currentPerspective = perspective;
                _currentInitAction = currentInitAction;
                // The deactivate selection processor is passed here, so the model built without
                // storage gets the selection in the same way as the stored path above.
                InitializeModel(false, null, new Action<string>(ProcessDeactivateAdCampaignsSelectionArguments), tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "AdCampaign Bulk Action"));
            }
            ActionResult result = new EmptyResult();
            // The credit key again omits ScreenCode, while the success call below adds it.
            if (HasCreditsToPerformAction("AdCampaignManagementBulkAction.DeactivateAdCampaigns"))
            {
                if (ExecuteBeforeActionMetaAction("DeactivateAdCampaigns"))
                {
                    result = DeactivateAdCampaignsInternal();
                    // As with activation, the after hook runs before the success check.
                    ExecuteAfterActionMetaAction("DeactivateAdCampaigns");
                    if(this.IsActionSuccesful())
                    {
                       Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".AdCampaignManagementBulkAction.DeactivateAdCampaigns"), "AdCampaignManagementBulkAction", "Community");
                    }
                }
                else
                {
                    // Ajax callers get only the empty result, and the message stays on the model.
                    AddExecuteBeforeActionFailedMessage("DeactivateAdCampaigns");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        protected virtual void ProcessDeactivateAdCampaignsSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            // Sets the same AdCampaignsSelected node as the activate and delete processors.
            Model.AdCampaignsSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
        }
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult DeleteAdCampaigns(AdCampaignManagementBulkActionPerspectiveEnum? perspective, AdCampaignManagementBulkActionInitActionEnum? currentInitAction, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            // Same sequence again, with every key and hook name set to DeleteAdCampaigns.
            _currentPerspective = perspective;
            if(ModelStorageEnabled)
            {
                ProcessDeleteAdCampaignsSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                UpdateCurrentContextUrl();
            }
            if (!ModelStorageEnabled && (null == Model))
            {
                if (!_currentPerspective.HasValue)
                    _currentPerspective = perspective;
                _currentInitAction = currentInitAction;
                // Passes the delete selection processor so the new model receives the selection.
                InitializeModel(false, null, new Action<string>(ProcessDeleteAdCampaignsSelectionArguments), tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "AdCampaign Bulk Action"));
            }
            ActionResult result = new EmptyResult();
            // Delete is gated by its own credit key, separate from activate and deactivate.
            if (HasCreditsToPerformAction("AdCampaignManagementBulkAction.DeleteAdCampaigns"))
            {
                if (ExecuteBeforeActionMetaAction("DeleteAdCampaigns"))
                {
                    result = DeleteAdCampaignsInternal();
                    // The after hook runs even when DeleteAdCampaignsInternal did not succeed.
                    ExecuteAfterActionMetaAction("DeleteAdCampaigns");
                    if(this.IsActionSuccesful())
                    {
                       Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".AdCampaignManagementBulkAction.DeleteAdCampaigns"), "AdCampaignManagementBulkAction", "Community");
                    }
                }
                else
                {
                    // A failed before hook means DeleteAdCampaignsInternal is never called.
                    AddExecuteBeforeActionFailedMessage("DeleteAdCampaigns");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        protected virtual void ProcessDeleteAdCampaignsSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            // Parses the posted selection and replaces the AdCampaignsSelected value.
            Model.AdCampaignsSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
        }
        #endregion
        //------------------------------------------------
        #region Standard MVC events support...
        #region ActivateInternal action...
        protected virtual ActionResult ActivateInternal()
        {
            // Loads the model first. If that starts a redirect, an empty result is returned and
            // nothing is rendered.
            InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            // AvoidInitializingElements lets element set-up be skipped. The grid title is still
            // set up either way.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
            }
            SetUpGridTitle();
            // The Activate perspective is set on the model just before rendering, after the grid
            // title.
            Model.CurrentPerspective = AdCampaignManagementBulkActionPerspectiveEnum.Activate;
            return View(ViewName, Model);
        }
        #endregion
        #region DeactivateInternal action...
        protected virtual ActionResult DeactivateInternal()
        {
            // Same steps as ActivateInternal, with only the perspective value changed.
            InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            if (!AvoidInitializingElements)
            {
                InitializeElements();
            }
            SetUpGridTitle();
            // Marks the model with the Deactivate perspective for the view.
            Model.CurrentPerspective = AdCampaignManagementBulkActionPerspectiveEnum.Deactivate;
            return View(ViewName, Model);
        }
        #endregion
        #region DeleteInternal action...
        protected virtual ActionResult DeleteInternal()
        {
            // Same steps as ActivateInternal. A redirect started by InitModel ends the request
            // with an empty result.
            InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            if (!AvoidInitializingElements)
            {
                InitializeElements();
            }
            SetUpGridTitle();
            // Marks the model with the Delete perspective for the view.
            Model.CurrentPerspective = AdCampaignManagementBulkActionPerspectiveEnum.Delete;
            return View(ViewName, Model);
        }
        #endregion
        #region Standard MVC support for QuickSearch at the screen (Ajax version)...
        protected virtual ActionResult QuickSearchAjaxInternal()
        {
            // A quick search always starts on the first page with the advanced parameters hidden.
            // For example, with DefaultGridPageSize "20" the range becomes 1 to 20. int.Parse
            // throws if that setting is missing or not a number.
            Model.DisplayAdvancedParams.Value = false;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // If validation fails, an alert is shown that includes the configured minimum
            // character count, and the method returns before any search.
            if (!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Alert, string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
            // Searches with false passed, initialises the fields partial, then refreshes the grid
            // from page 0 to match the paging just reset.
            PerformSearch(false);
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);
            // Clears the advanced-search title and appends the search words to the quick-search
            // title. For example, "Quick search" with words "summer" becomes "Quick search
            // 'summer' (".
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value+" '" + (string)Model.SearchCriteria.Value.AllWords2Search + "' (");
            // The widget is updated before the fields partial is written, and the result is empty
            // because the output goes through the fields partial.
            UpdateSearchWidget();
            WriteFieldsPartial();
            return new EmptyResult();
        }
        #endregion
        #region Standard MVC support for AdvancedSearch at the screen (Ajax version)...
        protected virtual ActionResult AdvancedSearchAjaxInternal()
        {
            // Same reset as the quick search, except the advanced parameters are shown.
            Model.DisplayAdvancedParams.Value = true;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // Uses the same validation and the same minimum-characters alert as the quick search.
            if (!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Alert, string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
            // Same search and grid refresh as the quick search. The advanced-search title is left
            // as it is, and UpdateSearchWidget is not called here.
            PerformSearch(false);
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);
            // Clears the quick-search title so that only the advanced-search title shows. As in
            // the quick search, the fields partial is then written back.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            WriteFieldsPartial();
            return new EmptyResult();
        }
        #endregion
        #endregion
    }
}
