/*
 * Partial controller code for the campaign management screen that copies bound advanced-search
 * values into the model, runs the Folder and DeleteFolder actions, and supplies the internal
 * handlers for index, quick and advanced search, toggling advanced search, switching paging style
 * and resetting the search. Folder and DeleteFolder follow the same pipeline: store the arguments
 * in fields, then either run the bound-argument hook on a stored model or build a new model
 * through InitializeModel, then gate the internal handler on a credit check and a before-action
 * meta action, crediting the view only when the action succeeds. The search handlers reset paging
 * to the first page, validate, search, refresh the results grid and write partial output, and
 * return an EmptyResult in every branch shown.
 */
using System;
using System.Configuration;
using System.Web.Mvc;
using System.Web.Security;
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Services.Community.Contracts.Advertising;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Operations;
using AlneDex.Mvc.Community.Advertising.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Base;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    /// <summary>
    /// Controller for screen '<see cref="AlneDex.CommunityAdvertising.Display.Screens.AdCampaignManagement" />'
    /// </summary>
    public abstract partial class AdCampaignManagementControllerGenerated :
                          AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Advertising.Models.AdCampaignManagementModel>
    {
        /// <summary>
        ///     Processes bound arguments for action <see cref="AlneDex.Mvc.Community.Advertising.Controllers.AdCampaignManagementController.AdvancedSearchAjax()" />
        /// </summary>
        protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
        {
            // Copies the _advancedSearchAjax* fields into the model one assignment at a time; no
            // assignment depends on another, so their order does not matter. SearchCriteria.Value
            // must be non-null before this runs, or the first line throws a
            // NullReferenceException.
            base.Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
            // PageNumber, CurrentPagingStyle, DisplayAdvancedParams and SearchExecuted sit on the
            // model itself, while the remaining values go into the nested search criteria.
            base.Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
            base.Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
            base.Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
            base.Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
            base.Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
            base.Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
            base.Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
            base.Model.SearchCriteria.Value.Name.Value = _advancedSearchAjaxName;
            base.Model.SearchCriteria.Value.OwnerName.Value = _advancedSearchAjaxOwnerName;
            base.Model.SearchCriteria.Value.Target.Value = _advancedSearchAjaxTarget;
            base.Model.SearchCriteria.Value.StartDateFrom.Value = _advancedSearchAjaxStartDateFrom;
            base.Model.SearchCriteria.Value.StartDateTo.Value = _advancedSearchAjaxStartDateTo;
            base.Model.SearchCriteria.Value.EndDateFrom.Value = _advancedSearchAjaxEndDateFrom;
            base.Model.SearchCriteria.Value.EndDateTo.Value = _advancedSearchAjaxEndDateTo;
            base.Model.SearchCriteria.Value.State.Value = _advancedSearchAjaxState;
        }

        /// <summary>
        ///     Action handling method for screen method '<see cref="AlneDex.Mvc.Community.Advertising.Controllers.AdCampaignManagementController.Folder(AdCampaignManagementPerspectiveEnum?,System.String,System.String)" />'. </summary>
        /// <returns>
        ///     Action result with codes: '<see cref="System.Web.Mvc.EmptyResult" />'. </returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult Folder(AdCampaignManagementPerspectiveEnum? perspective, string folderName,
                                    string folderCode)
        {
            // The arguments are kept in fields before any model work so that later steps of this
            // request can read them.
            _currentPerspective = perspective;
            _folderFolderName = folderName;
            _folderFolderCode = folderCode;

            // With model storage enabled, the bound-argument hook runs against the existing model
            // and the current context URL is refreshed.
            if(ModelStorageEnabled)
            {
                ProcessFolderBoundArguments();
                UpdateCurrentContextUrl();
            }
            // Without model storage a model is built only when none exists yet, and the
            // bound-argument hook is handed to InitializeModel as a callback instead of being
            // called directly.
            if(ModelStorageEnabled == false && Model == null)
            {
                if(_currentPerspective == null)
                {
                    _currentPerspective = perspective;
                }
                InitializeModel(false, ProcessFolderBoundArguments, null, null);
                // The page name comes from the screen label lookup for ScreenCode with the given
                // text.
                Model.CurrentPageName = new StringValueWrapper(
                    GetScreenLabelSentenceValue(ScreenCode, "Campaign Management"));
            }

            // EmptyResult is the fallback; an AJAX request that fails the credit or meta-action
            // check gets this result back instead of a view.
            ActionResult result = new EmptyResult();

            // The credit check uses the key "AdCampaignManagement.Folder"; when it fails,
            // FolderInternal never runs and only the insufficient-credits message is added.
            if(HasCreditsToPerformAction("AdCampaignManagement.Folder"))
            {
                // A false result from the before-action meta action skips FolderInternal and its
                // after-action step entirely.
                if(ExecuteBeforeActionMetaAction("Folder"))
                {
                    result = FolderInternal();
                    // The after-action step runs whether or not the action succeeded; only the
                    // credit charge below depends on IsActionSuccesful.
                    ExecuteAfterActionMetaAction("Folder");

                    if(IsActionSuccesful())
                    {
                        // The charged key is ScreenCode followed by
                        // ".AdCampaignManagement.Folder", so it differs from the key checked
                        // above.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdCampaignManagement.Folder",
                                                                "AdCampaignManagement", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Folder");

                    if (Request.IsAjaxRequest() == false)
                    {
                        // A full view is rendered for non-AJAX requests, so the elements are
                        // initialized first to give the view something to display along with the
                        // failure message.
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Same fallback as the meta-action failure: add the message and, for non-AJAX
                // requests, initialize the elements and render the full view.
                AddCreditsInsufficientMessage();

                if (Request.IsAjaxRequest() == false)
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        ///     Action handling method for screen method '<see cref="AlneDex.Mvc.Community.Advertising.Controllers.AdCampaignManagementController.Folder()" />'. </summary>
        /// <returns>
        ///     Action result with codes: '<see cref="System.Web.Mvc.EmptyResult" />'. </returns>
        public ActionResult Folder()
        {
            // The parameterless overload delegates with the Default perspective and null folder
            // name and code.
            return Folder(AdCampaignManagementPerspectiveEnum.Default, null, null);
        }

        /// <summary>
        ///     Processes bound arguments for action <see cref="AlneDex.Mvc.Community.Advertising.Controllers.AdCampaignManagementController.Folder(AdCampaignManagementPerspectiveEnum?,System.String,System.String)" />
        /// </summary>
        protected virtual void ProcessFolderBoundArguments()
        {
        }

        /// <summary>
        ///     Action handling method for screen method '<see cref="AlneDex.Mvc.Community.Advertising.Controllers.AdCampaignManagementController.DeleteFolder(AdCampaignManagementPerspectiveEnum?,System.String,System.String)" />'. </summary>
        /// <returns>
        ///     Action result with codes: '<see cref="System.Web.Mvc.EmptyResult" />'. </returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult DeleteFolder(AdCampaignManagementPerspectiveEnum? perspective, string folderName,
                                    string folderCode)
        {
            // DeleteFolder repeats the Folder pipeline with its own fields, bound-argument hook,
            // credit keys and internal handler.
            _currentPerspective = perspective;
            _deleteFolderFolderName = folderName;
            _deleteFolderFolderCode = folderCode;

            if(ModelStorageEnabled)
            {
                ProcessDeleteFolderBoundArguments();
                UpdateCurrentContextUrl();
            }
            if(ModelStorageEnabled == false && Model == null)
            {
                if(_currentPerspective == null)
                {
                    _currentPerspective = perspective;
                }
                InitializeModel(false, ProcessDeleteFolderBoundArguments, null, null);
                Model.CurrentPageName = new StringValueWrapper(
                    GetScreenLabelSentenceValue(ScreenCode, "Campaign Management"));
            }

            ActionResult result = new EmptyResult();

            // The credit key here is "AdCampaignManagement.DeleteFolder", separate from the Folder
            // key.
            if(HasCreditsToPerformAction("AdCampaignManagement.DeleteFolder"))
            {
                if(ExecuteBeforeActionMetaAction("DeleteFolder"))
                {
                    result = DeleteFolderInternal();
                    ExecuteAfterActionMetaAction("DeleteFolder");

                    if(IsActionSuccesful())
                    {
                        // As in Folder, the charged key carries the ScreenCode prefix that the
                        // checked key lacks.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdCampaignManagement.DeleteFolder",
                                                                "AdCampaignManagement", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DeleteFolder");

                    if (Request.IsAjaxRequest() == false)
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (Request.IsAjaxRequest() == false)
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        ///     Action handling method for screen method '<see cref="AlneDex.Mvc.Community.Advertising.Controllers.AdCampaignManagementController.DeleteFolder()" />'. </summary>
        /// <returns>
        ///     Action result with codes: '<see cref="System.Web.Mvc.EmptyResult" />'. </returns>
        public ActionResult DeleteFolder()
        {
            // Delegates with the Default perspective and null folder name and code.
            return DeleteFolder(AdCampaignManagementPerspectiveEnum.Default, null, null);
        }

        /// <summary>
        ///     Processes bound arguments for action <see cref="AlneDex.Mvc.Community.Advertising.Controllers.AdCampaignManagementController.DeleteFolder(AdCampaignManagementPerspectiveEnum?,System.String,System.String)" />
        /// </summary>
        protected virtual void ProcessDeleteFolderBoundArguments()
        {
        }

        /// <summary>
        ///     Internal execution method for screen method '<see cref="AlneDex.Mvc.Community.Advertising.Controllers.AdCampaignManagementController.Index()" />'. </summary>
        /// <returns>
        ///     Action result with codes: '<see cref="System.Web.Mvc.ViewResult" />'. </returns>
        protected virtual ActionResult IndexInternal()
        {
            // The model is initialized before the elements are built and the title fields are
            // cleaned, and only then is the full view rendered with that model.
            InitModel();
            InitializeElements();
            CleanUpTitleFields();
            return View(ViewName, Model);
        }

        /// <summary>
        ///     Internal execution method for screen method '<see cref="AlneDex.Mvc.Community.Advertising.Controllers.AdCampaignManagementController.QuickSearchAjax()" />'. </summary>
        /// <returns>
        ///     Action result with codes: '<see cref="System.Web.Mvc.EmptyResult" />'. </returns>
        protected virtual ActionResult QuickSearchAjaxInternal()
        {
            // Quick search forces simple mode and resets paging to the first page; for example,
            // with DefaultGridPageSize set to "20", the model gets page 0, start index 1 and end
            // index 20. int.Parse throws if the setting is missing or not numeric.
            Model.DisplayAdvancedParams.Value = false;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // On failed validation an error message is formatted with the configured minimum
            // character count and the method returns before searching; the paging reset above has
            // already been applied.
            if(!ValidateSearchModel())
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error,
                                    string.Format(
                                        CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value,
                                        Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
            // The search runs first, then the fields partial is initialized and the grid is
            // refreshed at page 0, matching the PageNumber set above.
            PerformSearch(false);
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);
            // The advanced-search title is cleared, and the quick-search title gets the search
            // words appended in quotes plus an opening parenthesis; for example "Quick search"
            // with the words "shoes" becomes "Quick search 'shoes' (".
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text =
                new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text =
                new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.
                                           Value + " '" +
                                       (string) Model.SearchCriteria.Value.AllWords2Search + "' (");

            // The search widget is updated before the fields partial is written, so both reflect
            // the new search.
            UpdateSearchWidget();
            WriteFieldsPartial();
            return new EmptyResult();
        }

        /// <summary>
        ///     Internal execution method for screen method '<see cref="AlneDex.Mvc.Community.Advertising.Controllers.AdCampaignManagementController.AdvancedSearchAjax()" />'. </summary>
        /// <returns>
        ///     Action result with codes: '<see cref="System.Web.Mvc.EmptyResult" />'. </returns>
        protected virtual ActionResult AdvancedSearchAjaxInternal()
        {
            // Same steps as quick search but in advanced mode, and here the quick-search title is
            // cleared without anything being appended to the advanced title.
            Model.DisplayAdvancedParams.Value = true;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            if(!ValidateSearchModel())
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error,
                                    string.Format(
                                        CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value,
                                        Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
            PerformSearch(false);
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            UpdateSearchWidget();
            WriteFieldsPartial();
            return new EmptyResult();
        }

        /// <summary>
        ///     Internal execution method for screen method '<see cref="AlneDex.Mvc.Community.Advertising.Controllers.AdCampaignManagementController.ToggleAdvancedSearch()" />'. </summary>
        /// <returns>
        ///     Action result with codes: '<see cref="System.Web.Mvc.EmptyResult" />'. </returns>
        protected virtual ActionResult ToggleAdvancedSearchInternal()
        {
            // Lifted negation on a nullable bool: true becomes false, false becomes true, and null
            // stays null.
            Model.DisplayAdvancedParams.Value =
                !(Model.DisplayAdvancedParams.Value == null ? null : (bool?) Model.DisplayAdvancedParams.Value);
            // The search widget element is rebuilt before its ShowAdvancedSearch flag is set and
            // the widget is written.
            InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            // This reads the non-null value, so DisplayAdvancedParams must hold true or false at
            // this point.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch =
                Model.DisplayAdvancedParams.Value.Value;
            WriteSearchWidget();
            return new EmptyResult();
        }

        /// <summary>
        /// Internal method for action 'ChangePagingStyle'
        /// </summary>
        protected virtual ActionResult ChangePagingStyleInternal()
        {
            // The page is reset to 0 so that the grid starts on its first page in the new style.
            Model.PageNumber.Value = 0;

            // Style 0 switches to 1 and any other value switches to 0; for example a stored 2
            // becomes 0.
            if(Model.CurrentPagingStyle.Value == 0)
            {
                Model.CurrentPagingStyle.Value = 1;
            }
            else
            {
                Model.CurrentPagingStyle.Value = 0;
            }

            // PageNumber was just set to 0, so the grid always refreshes at page 0 here.
            RefreshMatchingResultsGrid((int) Model.PageNumber.Value);
            return new EmptyResult();
        }

        /// <summary>
        ///     Internal execution method for screen method '<see cref="AlneDex.Mvc.Community.Advertising.Controllers.AdCampaignManagementController.ResetSearchAjax()" />'. </summary>
        /// <returns>
        ///     Action result with codes: '<see cref="System.Web.Mvc.EmptyResult" />'. </returns>
        protected virtual ActionResult ResetSearchAjaxInternal()
        {
            // The criteria are replaced by a fresh instance when they are missing or when model
            // storage is enabled; otherwise the existing criteria object is kept as it is before
            // ResetManagement runs.
            if(Model.SearchCriteria.Value == null || ModelStorageEnabled)
            {
                Model.SearchCriteria.Value = new AdCampaignIndexedSearchQueryParametersModel();
            }

            ResetManagement(false);
            return new EmptyResult();
        }
    }
}
