/*
 * Three AJAX search actions (save, quick and advanced search) for the AdCampaign bulk action
 * screen, each of which copies its request arguments into per-action fields and turns the date
 * strings into nullable dates. The values in those fields reach the model through a
 * Process…BoundArguments method. That method is called directly when model storage is enabled, or
 * passed to InitializeModel when storage is off and no model exists yet. Each action then runs the
 * same gate: a credit check, a before meta action, the matching …Internal method, an after meta
 * action, and a credit charge only when the action succeeded. The fields must be filled before the
 * Process method runs, because it reads nothing else.
 */
using System;
using System.Data.SqlTypes;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;

using System.ServiceModel;
using System.ServiceModel.Description;
using StarterSTSLib;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Paging;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utils;



using Fenlalio.CommonLibrary.Common.Service;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.TreeModel;

using Fenlalio.CommonLibrary.DocumentsManager;

using AlneDex.CommonBusiness.Mvc.Security;

using AlneDex.Mvc.Common;

using AlneDex.Archive.Client;

using Fenlalio.CommonLibrary.Services.Contracts.Common;

using Fenlalio.CommonLibrary.Services.Contracts.Common.Security;



using AlneDex.CommonBusiness.Services.Contracts;





using AlneDex.ReferenceData.Mvc.Client;


using Fenlalio.ReferenceData.Services.Contracts;

using Fenlalio.ReferenceData.Mvc;

using Fenlalio.Receiver.Common;
using Fenlalio.Receiver.Services.Contracts;




using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Translation;
using Fenlalio.Translator.Mvc.Controllers;

using Fenlalio.CommonLibrary.MetaModels;

using AlneDex.Services.Community.Contracts.User;
using AlneDex.Services.Community.Contracts.Advertising;


using AlneDex.Mvc.Community.Advertising.Models;


namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    /// <summary>
    /// MVC controller managing MVC actions of screen AdCampaignManagementBulkAction.
    /// </summary>
    public abstract partial class AdCampaignManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Advertising.Models.AdCampaignManagementBulkActionModel>
    {
		/// <summary>
		/// Accepts both GET and POST; the four date bounds arrive as raw strings and are parsed
		/// below, so a malformed date does not fail model binding.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult SaveSearchAjax(
                    Nullable<AdCampaignManagementBulkActionPerspectiveEnum> perspective, 
                    Nullable<AdCampaignManagementBulkActionInitActionEnum> currentInitAction, string popupModelKey, string allWords2Search, Nullable<Int32> pageNumber, Nullable<Int64> startIdx, Nullable<Int64> endIdx, Nullable<Int32> currentPagingStyle, Nullable<Boolean> displayAdvancedParams, Nullable<AdCampaignIndexedSearchOrderParamDataContract> orderParam, Nullable<Boolean> searchExecuted, string name, string ownerName, Nullable<AdCampaignTargetTypeDataContract> target, string startDateFrom, string startDateTo, string endDateFrom, string endDateTo, Nullable<BaseStateDataContract> state)
		{
			// Stored before any branch so that both the storage path and the initialization path
			// see the requested perspective.
			_currentPerspective = perspective;
			// The popup model key is kept in a field but is not copied onto the model by
			// ProcessSaveSearchAjaxBoundArguments.
			_saveSearchAjaxPopupModelKey = popupModelKey;
			_saveSearchAjaxAllWords2Search = allWords2Search;
			_saveSearchAjaxPageNumber = pageNumber;
			_saveSearchAjaxStartIdx = startIdx;
			_saveSearchAjaxEndIdx = endIdx;
			_saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
			_saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			_saveSearchAjaxOrderParam = orderParam;
			_saveSearchAjaxSearchExecuted = searchExecuted;
			_saveSearchAjaxName = name;
			_saveSearchAjaxOwnerName = ownerName;
			_saveSearchAjaxTarget = target;
            // DateTime.TryParse uses the current culture; a null, empty or unparseable string such
            // as "abc" leaves the bound field null, which clears that date filter instead of
            // raising an error.
            DateTime parsedStartDateFrom;
            if (DateTime.TryParse(startDateFrom, out parsedStartDateFrom))
            {
                _saveSearchAjaxStartDateFrom = parsedStartDateFrom;
            }
            else
            {
                _saveSearchAjaxStartDateFrom = null;
            }
            DateTime parsedStartDateTo;
            if (DateTime.TryParse(startDateTo, out parsedStartDateTo))
            {
                _saveSearchAjaxStartDateTo = parsedStartDateTo;
            }
            else
            {
                _saveSearchAjaxStartDateTo = null;
            }
            DateTime parsedEndDateFrom;
            if (DateTime.TryParse(endDateFrom, out parsedEndDateFrom))
            {
                _saveSearchAjaxEndDateFrom = parsedEndDateFrom;
            }
            else
            {
                _saveSearchAjaxEndDateFrom = null;
            }
            DateTime parsedEndDateTo;
            if (DateTime.TryParse(endDateTo, out parsedEndDateTo))
            {
                _saveSearchAjaxEndDateTo = parsedEndDateTo;
            }
            else
            {
                _saveSearchAjaxEndDateTo = null;
            }
			_saveSearchAjaxState = state;


			// With storage enabled the arguments are applied straight onto the existing model;
			// ProcessSaveSearchAjaxBoundArguments dereferences Model, so this path needs a model
			// to be present already.
			if (ModelStorageEnabled)
			{
				ProcessSaveSearchAjaxBoundArguments();
				// Called after the arguments are applied, so the context URL reflects the new
				// criteria.
				UpdateCurrentContextUrl();
			}

			// Without storage and without a model, a new model is built and the same Process
			// method is handed over as a callback, so the request values are applied as part of
			// initialization.
			if (!ModelStorageEnabled && Model == null)
			{
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				}
				// The init action is taken only on this path, so it affects only a freshly built
				// model.
				_currentInitAction = currentInitAction;
				InitializeModel(false, ProcessSaveSearchAjaxBoundArguments);
				// The page name is set only on a newly built model; on the storage path it keeps
				// whatever the stored model already had.
				Model.CurrentPageName = new StringValueWrapper(
				GetScreenLabelSentenceValue(ScreenCode, "AdCampaign Bulk Action")
				);
			}

			// Stays an EmptyResult for AJAX requests that fail the credit or before checks, so
			// those callers get an empty body and only the added message.
			ActionResult result = new EmptyResult();
			// The credit check uses the key without the ScreenCode prefix, while the charge at the
			// end of the success path prefixes it with ScreenCode.
			if (HasCreditsToPerformAction("AdCampaignManagementBulkAction.SaveSearchAjax"))
			{
				if (ExecuteBeforeActionMetaAction("SaveSearchAjax"))
				{
					result = SaveSearchAjaxInternal();
					// The after meta action runs whatever the internal action returned; success is
					// judged separately by IsActionSuccesful.
					ExecuteAfterActionMetaAction("SaveSearchAjax");
					if (IsActionSuccesful())
					{
						// Credits are charged only after a successful action, so a failed search
						// costs nothing.
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdCampaignManagementBulkAction.SaveSearchAjax", "AdCampaignManagementBulkAction", "Community");
					}
				}
				else
				{
					// Non-AJAX requests still get the full view, with elements initialized and the
					// failure message in place.
					AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
					//When something wrong happens on execution of Before method, do not execute action but (for non-AJAX requests) only initialize elements and display View  		
					if (!Request.IsAjaxRequest()) { InitializeElements(); result = View(ViewName, Model); }
				}
			}
			else
			{
				// Same fallback as a failed before action: an AJAX caller gets an empty result,
				// and other callers get the rendered view.
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) { InitializeElements(); result = View(ViewName, Model); }
			}
			return result;
		}

		/// <summary>
		/// Copies every stored argument onto the model, including nulls, so a parameter missing
		/// from the request clears the matching criterion rather than keeping its old value; it
		/// requires Model and SearchCriteria.Value to be non-null.
		/// </summary>
		protected virtual void ProcessSaveSearchAjaxBoundArguments()
		{
			// Fill Simple properties that can be set via request otherwise are loaded from ViewData
			Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
			// Paging and display flags live on the model itself, while the filter values go under
			// SearchCriteria.
			Model.PageNumber.Value = _saveSearchAjaxPageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _saveSearchAjaxStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _saveSearchAjaxEndIdx;
			Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _saveSearchAjaxOrderParam;
			Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
			Model.SearchCriteria.Value.Name.Value = _saveSearchAjaxName;
			Model.SearchCriteria.Value.OwnerName.Value = _saveSearchAjaxOwnerName;
			Model.SearchCriteria.Value.Target.Value = _saveSearchAjaxTarget;
			// These four are the nullable results of the date parsing in the action, so an
			// unparsed date lands here as null.
			Model.SearchCriteria.Value.StartDateFrom.Value = _saveSearchAjaxStartDateFrom;
			Model.SearchCriteria.Value.StartDateTo.Value = _saveSearchAjaxStartDateTo;
			Model.SearchCriteria.Value.EndDateFrom.Value = _saveSearchAjaxEndDateFrom;
			Model.SearchCriteria.Value.EndDateTo.Value = _saveSearchAjaxEndDateTo;
			Model.SearchCriteria.Value.State.Value = _saveSearchAjaxState;
		}
		/// <summary>
		/// Quick search binds only the free-text words and the advanced-parameters flag; all other
		/// criteria, paging and ordering stay as they are on the model.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult QuickSearchAjax(
                    Nullable<AdCampaignManagementBulkActionPerspectiveEnum> perspective, 
                    Nullable<AdCampaignManagementBulkActionInitActionEnum> currentInitAction, string allWords2Search, Nullable<Boolean> displayAdvancedParams)
		{
			// Same shared perspective field as the other actions, overwritten on every request.
			_currentPerspective = perspective;
			_quickSearchAjaxAllWords2Search = allWords2Search;
			_quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;


			// Same storage rule as save search: apply directly and refresh the context URL when
			// storage is on.
			if (ModelStorageEnabled)
			{
				ProcessQuickSearchAjaxBoundArguments();
				UpdateCurrentContextUrl();
			}

			// A model is built here only when storage is off and none exists, using the
			// quick-search callback.
			if (!ModelStorageEnabled && Model == null)
			{
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				}
				_currentInitAction = currentInitAction;
				InitializeModel(false, ProcessQuickSearchAjaxBoundArguments);
				Model.CurrentPageName = new StringValueWrapper(
				GetScreenLabelSentenceValue(ScreenCode, "AdCampaign Bulk Action")
				);
			}

			ActionResult result = new EmptyResult();
			// The credit, before, internal, after and charge sequence matches the other actions,
			// keyed by the QuickSearchAjax name.
			if (HasCreditsToPerformAction("AdCampaignManagementBulkAction.QuickSearchAjax"))
			{
				if (ExecuteBeforeActionMetaAction("QuickSearchAjax"))
				{
					result = QuickSearchAjaxInternal();
					ExecuteAfterActionMetaAction("QuickSearchAjax");
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdCampaignManagementBulkAction.QuickSearchAjax", "AdCampaignManagementBulkAction", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
					//When something wrong happens on execution of Before method, do not execute action but (for non-AJAX requests) only initialize elements and display View  		
					if (!Request.IsAjaxRequest()) { InitializeElements(); result = View(ViewName, Model); }
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) { InitializeElements(); result = View(ViewName, Model); }
			}
			return result;
		}

		/// <summary>
		/// Only two properties are written, so a quick search keeps paging, ordering and date
		/// filters from earlier requests.
		/// </summary>
		protected virtual void ProcessQuickSearchAjaxBoundArguments()
		{
			// Fill Simple properties that can be set via request otherwise are loaded from ViewData
			Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
			Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
		}
		/// <summary>
		/// Takes the same arguments as SaveSearchAjax apart from popupModelKey, and parses its date
		/// strings the same way into its own fields.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult AdvancedSearchAjax(
                    Nullable<AdCampaignManagementBulkActionPerspectiveEnum> perspective, 
                    Nullable<AdCampaignManagementBulkActionInitActionEnum> currentInitAction, string allWords2Search, Nullable<Int32> pageNumber, Nullable<Int64> startIdx, Nullable<Int64> endIdx, Nullable<Int32> currentPagingStyle, Nullable<Boolean> displayAdvancedParams, Nullable<AdCampaignIndexedSearchOrderParamDataContract> orderParam, Nullable<Boolean> searchExecuted, string name, string ownerName, Nullable<AdCampaignTargetTypeDataContract> target, string startDateFrom, string startDateTo, string endDateFrom, string endDateTo, Nullable<BaseStateDataContract> state)
		{
			_currentPerspective = perspective;
			_advancedSearchAjaxAllWords2Search = allWords2Search;
			_advancedSearchAjaxPageNumber = pageNumber;
			_advancedSearchAjaxStartIdx = startIdx;
			_advancedSearchAjaxEndIdx = endIdx;
			_advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
			_advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			_advancedSearchAjaxOrderParam = orderParam;
			_advancedSearchAjaxSearchExecuted = searchExecuted;
			_advancedSearchAjaxName = name;
			_advancedSearchAjaxOwnerName = ownerName;
			_advancedSearchAjaxTarget = target;
            // As in save search, an unparseable date becomes null and removes that bound from the
            // filter.
            DateTime parsedStartDateFrom;
            if (DateTime.TryParse(startDateFrom, out parsedStartDateFrom))
            {
                _advancedSearchAjaxStartDateFrom = parsedStartDateFrom;
            }
            else
            {
                _advancedSearchAjaxStartDateFrom = null;
            }
            DateTime parsedStartDateTo;
            if (DateTime.TryParse(startDateTo, out parsedStartDateTo))
            {
                _advancedSearchAjaxStartDateTo = parsedStartDateTo;
            }
            else
            {
                _advancedSearchAjaxStartDateTo = null;
            }
            DateTime parsedEndDateFrom;
            if (DateTime.TryParse(endDateFrom, out parsedEndDateFrom))
            {
                _advancedSearchAjaxEndDateFrom = parsedEndDateFrom;
            }
            else
            {
                _advancedSearchAjaxEndDateFrom = null;
            }
            DateTime parsedEndDateTo;
            if (DateTime.TryParse(endDateTo, out parsedEndDateTo))
            {
                _advancedSearchAjaxEndDateTo = parsedEndDateTo;
            }
            else
            {
                _advancedSearchAjaxEndDateTo = null;
            }
			_advancedSearchAjaxState = state;


			// The arguments are applied through ProcessAdvancedSearchAjaxBoundArguments, either
			// here or as the initialization callback below.
			if (ModelStorageEnabled)
			{
				ProcessAdvancedSearchAjaxBoundArguments();
				UpdateCurrentContextUrl();
			}

			if (!ModelStorageEnabled && Model == null)
			{
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				}
				_currentInitAction = currentInitAction;
				InitializeModel(false, ProcessAdvancedSearchAjaxBoundArguments);
				Model.CurrentPageName = new StringValueWrapper(
				GetScreenLabelSentenceValue(ScreenCode, "AdCampaign Bulk Action")
				);
			}

			ActionResult result = new EmptyResult();
			// The credit key and meta action name both use AdvancedSearchAjax, so the gate is
			// configured per action.
			if (HasCreditsToPerformAction("AdCampaignManagementBulkAction.AdvancedSearchAjax"))
			{
				if (ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
				{
					result = AdvancedSearchAjaxInternal();
					ExecuteAfterActionMetaAction("AdvancedSearchAjax");
					// The charge key is prefixed with ScreenCode, matching the pattern of the
					// other two actions.
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdCampaignManagementBulkAction.AdvancedSearchAjax", "AdCampaignManagementBulkAction", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
					//When something wrong happens on execution of Before method, do not execute action but (for non-AJAX requests) only initialize elements and display View  		
					if (!Request.IsAjaxRequest()) { InitializeElements(); result = View(ViewName, Model); }
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) { InitializeElements(); result = View(ViewName, Model); }
			}
			// Either the internal action's result, the rendered view for non-AJAX failures, or an
			// empty result.
			return result;
		}
	}
}
