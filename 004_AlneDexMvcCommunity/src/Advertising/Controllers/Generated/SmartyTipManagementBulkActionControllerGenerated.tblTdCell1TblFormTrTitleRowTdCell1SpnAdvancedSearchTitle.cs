/*
 * Serves the tip bulk-action screen: an Ajax advanced search, and activate, deactivate and delete
 * requests over rows picked in the result grid. Each public action stores the perspective and
 * binds its request arguments into Model. If model storage is on, it writes them directly; if
 * storage is off and no Model exists yet, it hands a callback to InitializeModel. Then it runs the
 * shared pipeline: credit check, before-meta-action, the matching Internal method,
 * after-meta-action, and credit recording on success. Search arguments sit in private fields
 * between the action and its binding callback, which takes no parameters.
 */
using AlneDex.CommonBusiness.Mvc.Client;
using AlneDex.Services.Community.Contracts.Advertising;
using AlneDex.Mvc.Community.Advertising.Controllers;
using AlneDex.Mvc.Community.Advertising.Models;
using System;
using System.Configuration;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.MetaModels;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
	public abstract partial class SmartyTipManagementBulkActionControllerGenerated : CommunityManagementControllerBase<SmartyTipManagementBulkActionModel>
	{
		/// <summary>
		/// Title spans for the result area; both search Internal methods dereference them, so they
		/// must be assigned before those methods run. Quick search empties the advanced title and
		/// appends the search words to the quick title, while advanced search only empties the
		/// quick title.
		/// </summary>
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;



		/// <summary>
		/// Hold AdvancedSearchAjax's request arguments so the parameterless
		/// ProcessAdvancedSearchAjaxBoundArguments can copy them into Model, whether it is called
		/// directly or as InitializeModel's callback.
		/// </summary>
		private string _advancedSearchAjaxAllWords2Search;
		private int? _advancedSearchAjaxPageNumber;
		private long? _advancedSearchAjaxStartIdx;
		private long? _advancedSearchAjaxEndIdx;
		private int? _advancedSearchAjaxCurrentPagingStyle;
		private bool? _advancedSearchAjaxDisplayAdvancedParams;
		private SmartyTipIndexedSearchOrderParamDataContract? _advancedSearchAjaxOrderParam;
		private bool? _advancedSearchAjaxSearchExecuted;
		private string _advancedSearchAjaxTitle;
		private string _advancedSearchAjaxTipDescription;
		private string _advancedSearchAjaxLanguageCode;
		private BaseStateDataContract? _advancedSearchAjaxState;

		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult AdvancedSearchAjax(SmartyTipManagementBulkActionPerspectiveEnum? perspective, SmartyTipManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, SmartyTipIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string title, string tipDescription, string languageCode, BaseStateDataContract? state)
		{
			// Stored before any binding so model initialization and the later steps see the
			// requested perspective.
			this._currentPerspective = perspective;

			this._advancedSearchAjaxAllWords2Search = allWords2Search;
			this._advancedSearchAjaxPageNumber = pageNumber;
			this._advancedSearchAjaxStartIdx = startIdx;
			this._advancedSearchAjaxEndIdx = endIdx;
			this._advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
			this._advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			this._advancedSearchAjaxOrderParam = orderParam;
			this._advancedSearchAjaxSearchExecuted = searchExecuted;
			this._advancedSearchAjaxTitle = title;
			this._advancedSearchAjaxTipDescription = tipDescription;
			this._advancedSearchAjaxLanguageCode = languageCode;
			this._advancedSearchAjaxState = state;

			// With model storage enabled, the arguments are bound straight onto Model, so this
			// path relies on Model already being available. The context URL is then refreshed to
			// match.
			if (this.ModelStorageEnabled)
			{
				this.ProcessAdvancedSearchAjaxBoundArguments();
				this.UpdateCurrentContextUrl();
			}

			// With storage disabled and no Model yet, InitializeModel builds one and receives the
			// binding callback; the selection callback and its argument are null because this
			// action carries no grid selection. When storage is disabled and a Model already
			// exists, neither branch runs and the incoming arguments are not bound.
			if (!this.ModelStorageEnabled && this.Model == null)
			{
				if (!this._currentPerspective.HasValue)
				{
					this._currentPerspective = perspective;
				}
				this._currentInitAction = currentInitAction;

				this.InitializeModel(false, this.ProcessAdvancedSearchAjaxBoundArguments, null, null);

				// The page name comes from the screen's label lookup, with the given English
				// sentence passed as its default text.
				this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "SmartyTip Bulk Action"));
			}

			// execute action
			ActionResult result = new EmptyResult();

			// Order matters: credits are checked first, then the before-meta-action may veto the
			// action. The after-meta-action runs after the Internal call whether or not it
			// succeeded, and credit is charged only when IsActionSuccesful reports success.
			if (this.HasCreditsToPerformAction("SmartyTipManagementBulkAction.AdvancedSearchAjax"))
			{
				if (this.ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
				{
					result = this.AdvancedSearchAjaxInternal();
					this.ExecuteAfterActionMetaAction("AdvancedSearchAjax");

					if(this.IsActionSuccesful())
					{
						// The credit key is the screen code followed by the action path; for
						// example, screen code "S1" gives
						// "S1.SmartyTipManagementBulkAction.AdvancedSearchAjax".
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SmartyTipManagementBulkAction.AdvancedSearchAjax", "SmartyTipManagementBulkAction", "Community");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
					// Ajax callers get an EmptyResult carrying only the queued message. Full-page
					// requests get the whole view re-rendered, with elements initialized first so
					// the view has its controls.
					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						result = this.View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = this.View(this.ViewName, this.Model);
				}
			}

			return result;
		}

		/// <summary>
		/// Copies every stashed argument onto the model, writing nulls as they come and overwriting
		/// earlier values. StartIdx, EndIdx and the filters go into SearchCriteria, while
		/// PageNumber, paging style, DisplayAdvancedParams and SearchExecuted are top-level model
		/// values. AdvancedSearchAjaxInternal later forces PageNumber to 0 and
		/// DisplayAdvancedParams to true, so those two bound values do not survive a search.
		/// </summary>
		protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
        {
			this.Model.SearchCriteria.Value.AllWords2Search.Value = this._advancedSearchAjaxAllWords2Search;
			this.Model.PageNumber.Value = this._advancedSearchAjaxPageNumber;
			this.Model.SearchCriteria.Value.StartIdx.Value = this._advancedSearchAjaxStartIdx;
			this.Model.SearchCriteria.Value.EndIdx.Value = this._advancedSearchAjaxEndIdx;
			this.Model.CurrentPagingStyle.Value = this._advancedSearchAjaxCurrentPagingStyle;
			this.Model.DisplayAdvancedParams.Value = this._advancedSearchAjaxDisplayAdvancedParams;
			this.Model.SearchCriteria.Value.OrderParam.Value = this._advancedSearchAjaxOrderParam;
			this.Model.SearchExecuted.Value = this._advancedSearchAjaxSearchExecuted;
			this.Model.SearchCriteria.Value.Title.Value = this._advancedSearchAjaxTitle;
			this.Model.SearchCriteria.Value.TipDescription.Value = this._advancedSearchAjaxTipDescription;
			this.Model.SearchCriteria.Value.LanguageCode.Value = this._advancedSearchAjaxLanguageCode;
			this.Model.SearchCriteria.Value.State.Value = this._advancedSearchAjaxState;
		}

        /// <summary>
        /// Follows the same pipeline as AdvancedSearchAjax. The raw grid selection string is passed
        /// to the selection callback, either directly or as InitializeModel's fourth argument,
        /// instead of being held in a field.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ActivateSmartyTips(SmartyTipManagementBulkActionPerspectiveEnum? perspective, SmartyTipManagementBulkActionInitActionEnum? currentInitAction, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
			this._currentPerspective = perspective;

			if (this.ModelStorageEnabled)
			{
				this.ProcessActivateSmartyTipsSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
				this.UpdateCurrentContextUrl();
			}

			if (!this.ModelStorageEnabled && this.Model == null)
			{
				if (!this._currentPerspective.HasValue)
				{
					this._currentPerspective = perspective;
				}
				this._currentInitAction = currentInitAction;

				this.InitializeModel(false, null, this.ProcessActivateSmartyTipsSelectionArguments, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);

				this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "SmartyTip Bulk Action"));
			}

			// execute action
			ActionResult result = new EmptyResult();

			if (this.HasCreditsToPerformAction("SmartyTipManagementBulkAction.ActivateSmartyTips"))
			{
				if (this.ExecuteBeforeActionMetaAction("ActivateSmartyTips"))
				{
					result = this.ActivateSmartyTipsInternal();
					this.ExecuteAfterActionMetaAction("ActivateSmartyTips");

					if(this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SmartyTipManagementBulkAction.ActivateSmartyTips", "SmartyTipManagementBulkAction", "Community");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("ActivateSmartyTips");
					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						result = this.View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = this.View(this.ViewName, this.Model);
				}
			}

			return result;
		}

		/// <summary>
		/// ParseGridSelection turns the posted selection string into a list that replaces
		/// SmartyTipsSelected. The activate, deactivate and delete variants are identical bodies,
		/// kept separate so each can be overridden on its own.
		/// </summary>
		protected virtual void ProcessActivateSmartyTipsSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
		{
			this.Model.SmartyTipsSelected.SetValueFromSelectionList(this.ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
		}

        /// <summary>
        /// Same pipeline as ActivateSmartyTips; only the action name, credit key and Internal
        /// method differ.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult DeactivateSmartyTips(SmartyTipManagementBulkActionPerspectiveEnum? perspective, SmartyTipManagementBulkActionInitActionEnum? currentInitAction, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
			this._currentPerspective = perspective;

			if (this.ModelStorageEnabled)
			{
				this.ProcessDeactivateSmartyTipsSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
				this.UpdateCurrentContextUrl();
			}

			if (!this.ModelStorageEnabled && this.Model == null)
			{
				if (!this._currentPerspective.HasValue)
				{
					this._currentPerspective = perspective;
				}
				this._currentInitAction = currentInitAction;

				this.InitializeModel(false, null, this.ProcessDeactivateSmartyTipsSelectionArguments, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);

				this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "SmartyTip Bulk Action"));
			}

			// execute action
			ActionResult result = new EmptyResult();

			if (this.HasCreditsToPerformAction("SmartyTipManagementBulkAction.DeactivateSmartyTips"))
			{
				if (this.ExecuteBeforeActionMetaAction("DeactivateSmartyTips"))
				{
					result = this.DeactivateSmartyTipsInternal();
					this.ExecuteAfterActionMetaAction("DeactivateSmartyTips");

					if(this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SmartyTipManagementBulkAction.DeactivateSmartyTips", "SmartyTipManagementBulkAction", "Community");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("DeactivateSmartyTips");
					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						result = this.View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = this.View(this.ViewName, this.Model);
				}
			}

			return result;
		}

		/// <summary>
		/// Same selection binding as the activate variant, used only by DeactivateSmartyTips.
		/// </summary>
		protected virtual void ProcessDeactivateSmartyTipsSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
		{
			this.Model.SmartyTipsSelected.SetValueFromSelectionList(this.ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
		}

        /// <summary>
        /// Same pipeline as ActivateSmartyTips, with DeleteSmartyTips as the action name and credit
        /// key.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult DeleteSmartyTips(SmartyTipManagementBulkActionPerspectiveEnum? perspective, SmartyTipManagementBulkActionInitActionEnum? currentInitAction, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
			this._currentPerspective = perspective;

			if (this.ModelStorageEnabled)
			{
				this.ProcessDeleteSmartyTipsSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
				this.UpdateCurrentContextUrl();
			}

			if (!this.ModelStorageEnabled && this.Model == null)
			{
				if (!this._currentPerspective.HasValue)
				{
					this._currentPerspective = perspective;
				}
				this._currentInitAction = currentInitAction;

				this.InitializeModel(false, null, this.ProcessDeleteSmartyTipsSelectionArguments, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);

				this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "SmartyTip Bulk Action"));
			}

			// execute action
			ActionResult result = new EmptyResult();

			if (this.HasCreditsToPerformAction("SmartyTipManagementBulkAction.DeleteSmartyTips"))
			{
				if (this.ExecuteBeforeActionMetaAction("DeleteSmartyTips"))
				{
					result = this.DeleteSmartyTipsInternal();
					this.ExecuteAfterActionMetaAction("DeleteSmartyTips");

					if(this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SmartyTipManagementBulkAction.DeleteSmartyTips", "SmartyTipManagementBulkAction", "Community");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("DeleteSmartyTips");
					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						result = this.View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = this.View(this.ViewName, this.Model);
				}
			}

			return result;
		}

		/// <summary>
		/// Same selection binding as the activate variant, used only by DeleteSmartyTips.
		/// </summary>
		protected virtual void ProcessDeleteSmartyTipsSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
		{
			this.Model.SmartyTipsSelected.SetValueFromSelectionList(this.ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
		}

        /// <summary>
        /// Renders the screen in the Activate perspective. If InitModel started a redirect, it
        /// returns an empty result without touching elements or the view. Element initialization
        /// can be suppressed through AvoidInitializingElements, but the grid title is always set up
        /// before rendering.
        /// </summary>
        protected virtual ActionResult ActivateInternal()
        {
            this.InitModel();
            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            if (!this.AvoidInitializingElements)
            {
                this.InitializeElements();
            }
            this.SetUpGridTitle();
            this.Model.CurrentPerspective = SmartyTipManagementBulkActionPerspectiveEnum.Activate;
            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Same flow as ActivateInternal, ending in the Deactivate perspective.
        /// </summary>
        protected virtual ActionResult DeactivateInternal()
        {
            this.InitModel();
            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            if (!this.AvoidInitializingElements)
            {
                this.InitializeElements();
            }
            this.SetUpGridTitle();
            this.Model.CurrentPerspective = SmartyTipManagementBulkActionPerspectiveEnum.Deactivate;
            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Same flow as ActivateInternal, ending in the Delete perspective.
        /// </summary>
        protected virtual ActionResult DeleteInternal()
        {
            this.InitModel();
            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            if (!this.AvoidInitializingElements)
            {
                this.InitializeElements();
            }
            this.SetUpGridTitle();
            this.Model.CurrentPerspective = SmartyTipManagementBulkActionPerspectiveEnum.Delete;
            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Resets paging to the first page before searching. PageNumber becomes 0, StartIndex
        /// becomes 1, and EndIndex becomes the configured page size; for example, "20" gives rows 1
        /// to 20. int.Parse throws if the DefaultGridPageSize setting is missing or not a whole
        /// number. These are the model's StartIndex and EndIndex, not SearchCriteria's StartIdx and
        /// EndIdx.
        /// </summary>
        protected virtual ActionResult QuickSearchAjaxInternal()
		{
			this.Model.DisplayAdvancedParams.Value = false;
			this.Model.PageNumber.Value = 0;
			this.Model.StartIndex.Value = 1;
			this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

			// On failed validation, the minimum-length error is formatted with
			// CommonSettings.SimpleSearchMinCharacters and queued, and nothing is searched or
			// written back.
			if (!this.ValidateSearchModel())
			{
				this.AddMessageToPanel(MessageType.ERROR, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
				return new EmptyResult();
			}

			// The search runs before the fields are prepared and the grid is refreshed at page 0,
			// so the grid shows fresh results from the first page.
			this.PerformSearch(false);
			this.InitializeFieldsPartial();
			this.RefreshMatchingResultsGrid(0);

			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
			// The quick title becomes its current text plus the search words in quotes and an open
			// parenthesis; for example, "Results for" and "cars" give "Results for 'cars' (".
			// Since it appends to the existing text, repeated calls on the same span keep adding
			// suffixes.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + (string)this.Model.SearchCriteria.Value.AllWords2Search + "' (");

			this.UpdateSearchWidget();

			// The fields are written out as a partial update, and the method returns an
			// EmptyResult rather than a view, whether or not anything matched.
			this.WriteFieldsPartial();

			return new EmptyResult();
        }

        /// <summary>
        /// Mirrors QuickSearchAjaxInternal with the advanced parameters shown. It resets to the
        /// first page with the configured page size, applies the same validation and error message,
        /// and runs the search and refresh in the same order.
        /// </summary>
        protected virtual ActionResult AdvancedSearchAjaxInternal()
		{
			this.Model.DisplayAdvancedParams.Value = true;
			this.Model.PageNumber.Value = 0;
			this.Model.StartIndex.Value = 1;
			this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

			if (!this.ValidateSearchModel())
			{
				this.AddMessageToPanel(MessageType.ERROR, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
				return new EmptyResult();
			}

			this.PerformSearch(false);
			this.InitializeFieldsPartial();
			this.RefreshMatchingResultsGrid(0);

			// Only the quick title is emptied; the advanced title keeps whatever text the span
			// already had.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();

			this.UpdateSearchWidget();

			this.WriteFieldsPartial();

			return new EmptyResult();
        }
    }
}
