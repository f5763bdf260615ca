/*
 * Handles bound arguments and the internal bodies of actions for the event subscription community
 * management controller. The public Folder and DeleteFolder actions store their arguments in
 * fields. When model storage is enabled, they also run a Process hook and refresh the context URL.
 * They then gate the work behind a credit check and a before-action meta action, run the matching
 * Internal method and credit the view only on success. The Internal methods change the shared
 * Model's search criteria, paging and advanced-search flag, then call write or refresh methods and
 * return an EmptyResult. ProcessAdvancedSearchAjaxBoundArguments copies the captured
 * advanced-search fields into the model.
 */
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.Mvc.Community.Events.Models;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using StartAbstractQueryParameters = AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityQueryParametersDataContract;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using System.Configuration;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Common.Mvc.Base;
using Fenlalio.Translator.Mvc.Services;
using static AlneDex.Mvc.Community.Events.Controllers.EventSubscriptionCommunityManagementController;
namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
   public abstract partial class EventSubscriptionCommunityManagementControllerGenerated : CommunityManagementControllerBase<EventSubscriptionCommunityManagementModel>
   {
        #region Bound 

        #region AdvancedSearchAjax 

        /// <summary>
        /// Overwrites the model with every captured _advancedSearchAjax field. Paging, paging
        /// style, the advanced flag and the executed flag go on Model itself, and the search terms
        /// go on Model.SearchCriteria.Value, which must be non-null here or the first assignment
        /// throws a NullReferenceException.
        /// </summary>
        protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
            Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
            Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
            Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
            Model.SearchCriteria.Value.Name.Value = _advancedSearchAjaxName;
            Model.SearchCriteria.Value.EventName.Value = _advancedSearchAjaxEventName;
            Model.SearchCriteria.Value.Description.Value = _advancedSearchAjaxDescription;
            Model.SearchCriteria.Value.JobType.Value = _advancedSearchAjaxJobType;
            Model.SearchCriteria.Value.BeginDate.Value = _advancedSearchAjaxBeginDate;
            Model.SearchCriteria.Value.EndDate.Value = _advancedSearchAjaxEndDate;
            Model.SearchCriteria.Value.State.Value = _advancedSearchAjaxState;
        }

		#endregion

        #region Folder 

        /// <summary>
        /// Empty hook that overrides can fill. It runs only when ModelStorageEnabled, after
        /// _folderFolderName and _folderFolderCode are already set.
        /// </summary>
        protected virtual void ProcessFolderBoundArguments()
        {
        }

        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult Folder(EventSubscriptionCommunityManagementPerspectiveEnum? perspective, string folderName, string folderCode)
        {
			// The arguments are stored before any check, so the Process hook and FolderInternal
			// can read them from the fields.
			_currentPerspective = perspective;
			_folderFolderName = folderName;
			_folderFolderCode = folderCode;
			// The model gets the bound arguments and the context URL is updated only when model
			// storage is enabled; otherwise only the fields carry them.
			if (ModelStorageEnabled)
			{
				ProcessFolderBoundArguments();
				UpdateCurrentContextUrl();
			}
			// The result stays EmptyResult for Ajax requests that fail the credit or before-action
			// check, so they get only the added message and no view.
			ActionResult result = new EmptyResult();
			// The credit check uses the key without ScreenCode, while the credit recorded on
			// success prefixes ScreenCode to the same key.
			if (HasCreditsToPerformAction("EventSubscriptionCommunityManagement.Folder"))
			{
				if (this.ExecuteBeforeActionMetaAction("Folder"))
				{
					result = FolderInternal();
					this.ExecuteAfterActionMetaAction("Folder");
					// Credits are recorded only after the after-action meta action has run and
					// only if the action reports success.
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EventSubscriptionCommunityManagement.Folder", "EventSubscriptionCommunityManagement", "Community");
					}
				}
				else
				{
					// Non-Ajax requests get the whole view rebuilt through InitializeElements, so
					// the page renders together with the failure message.
					AddExecuteBeforeActionFailedMessage("Folder");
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

        /// <summary>
        /// Parameterless overload that calls the main action with the Default perspective and null
        /// folder name and code.
        /// </summary>
        public ActionResult Folder()
        {
            return Folder(EventSubscriptionCommunityManagementPerspectiveEnum.Default, null, null);
        }

        #endregion

        #region DeleteFolder 

        protected virtual void ProcessDeleteFolderBoundArguments()
        {
        }

        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult DeleteFolder(EventSubscriptionCommunityManagementPerspectiveEnum? perspective, string folderName, string folderCode)
        {
			// Follows the same pipeline as Folder, but with its own fields, hook, credit key and
			// DeleteFolderInternal body.
			_currentPerspective = perspective;
			_deleteFolderFolderName = folderName;
			_deleteFolderFolderCode = folderCode;
			if (ModelStorageEnabled)
			{
				ProcessDeleteFolderBoundArguments();
				UpdateCurrentContextUrl();
			}
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("EventSubscriptionCommunityManagement.DeleteFolder"))
			{
				if (this.ExecuteBeforeActionMetaAction("DeleteFolder"))
				{
					result = DeleteFolderInternal();
					this.ExecuteAfterActionMetaAction("DeleteFolder");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EventSubscriptionCommunityManagement.DeleteFolder", "EventSubscriptionCommunityManagement", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("DeleteFolder");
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

        /// <summary>
        /// Parameterless overload that calls DeleteFolder with the Default perspective and null
        /// folder name and code.
        /// </summary>
        public ActionResult DeleteFolder()
        {
            return DeleteFolder(EventSubscriptionCommunityManagementPerspectiveEnum.Default, null, null);
        }

        #endregion

        #region MainMethods

        #region IndexInternal

        /// <summary>
        /// Full-page entry point. It initialises the model, builds the elements from it, cleans the
        /// title fields and renders ViewName with the model.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            InitModel();
            InitializeElements();
            CleanUpTitleFields();
            return View(ViewName, Model);
        }

        #endregion

        #region ToggleAdvancedSearchInternal

        protected virtual ActionResult ToggleAdvancedSearchInternal()
        {
            // Flips the stored advanced-search flag, so each call alternates between showing and
            // hiding the advanced parameters.
            Model.DisplayAdvancedParams.Value = !Model.DisplayAdvancedParams.Value;
            // Rebuilds only the search widget element so the new flag can be applied to it and the
            // widget rewritten on its own.
            InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
            WriteSearchWidget();
            return new EmptyResult();
        }

        #endregion

        #region ChangePagingStyleInternal

        protected virtual ActionResult ChangePagingStyleInternal()
        {
            // Any change of paging style restarts at page 0.
            Model.PageNumber.Value = 0;
            // Toggles between styles 0 and 1. A current 0 becomes 1, while 1, null or any other
            // value becomes 0.
            if (Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.Value != null)
            {
                Model.CurrentPagingStyle.Value = 1;
            }
            else
            {
                Model.CurrentPagingStyle.Value = 0;
            }
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }

        #endregion

        #region ResetSearchAjaxInternal

        protected virtual ActionResult ResetSearchAjaxInternal()
        {
            // Criteria are replaced when none exist or when model storage is enabled. With storage
            // disabled and criteria present, the existing object is kept and is left for
            // ResetManagement(false) to handle.
            if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
            {
                Model.SearchCriteria.Value = new EventSubscriptionIndexedSearchCommunityQueryParametersModel();
            }
            ResetManagement(false);
            return new EmptyResult();
        }

        #endregion

        #region QuickSearchAjaxInternal

        protected virtual ActionResult QuickSearchAjaxInternal()
        {
            // Closes the advanced panel and resets paging to the first page. With
            // DefaultGridPageSize set to 20, StartIndex 1 and EndIndex 20 cover rows 1 to 20.
            // int.Parse throws if the setting is missing or not numeric.
            Model.DisplayAdvancedParams.Value = false;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // When validation fails, the configured minimum character count is formatted into the
            // error message and no search runs.
            if (!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.ERROR, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
            // Runs the search first, so the field partial and grid page 0 are built from the new
            // results before the titles and widget are updated.
            PerformSearch(false);
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);
            // Clears the advanced-search title so that only the quick-search title shows.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            // Appends the search words in quotes and an opening parenthesis to the current quick
            // title. A title "Results" with the words gala becomes "Results 'gala' (".
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + Model.SearchCriteria.Value.AllWords2Search + "' (");
            UpdateSearchWidget();
            WriteFieldsPartial();
            return new EmptyResult();
        }

        #endregion

        #region AdvancedSearchAjaxInternal

        protected virtual ActionResult AdvancedSearchAjaxInternal()
        {
            // Mirrors quick search, except that it keeps the advanced panel open. It clears only
            // the quick-search title and leaves the advanced title unchanged.
            Model.DisplayAdvancedParams.Value = true;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // Uses the same validation and message as quick search, so an advanced search that
            // fails the check also returns before searching.
            if (!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.ERROR, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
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

        #endregion

        #endregion
      #endregion
    }
}
