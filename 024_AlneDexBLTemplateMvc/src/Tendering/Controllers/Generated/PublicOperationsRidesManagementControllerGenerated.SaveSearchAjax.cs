/*
 * Three search actions for one management screen (save, quick and advanced search) follow one
 * pipeline. Each action first copies its request arguments into its own set of private fields,
 * then pushes them into the Model through its Process...BoundArguments method. That push happens
 * straight away when model storage is enabled, or as the callback that InitializeModel runs while
 * building a model when storage is off and no Model exists yet. Each action then checks credits,
 * runs the before-action meta action, the Internal implementation and the after-action meta
 * action, and records credit use only on success. Parameterless overloads re-enter the full action
 * with the Default perspective and every other argument null.
 */
using Fenlalio.CommonLibrary.Common.Security;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Menus;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.ReferenceData.Mvc.Helpers;
using Fenlalio.ReferenceData.Mvc.Models.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Responses;
using Fenlalio.CommonLibrary.Services.Security.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.CommonBusiness.Mvc.Models.Generated;
using AlneDex.CommonBusiness.Services.Contracts.Requests;
using AlneDex.Mvc.Community;
using AlneDex.Services.Community.Contracts.Rides;
using AlneDex.Services.Marketplace.Contracts;
using System;
using System.Web.Mvc;
using System.Web.Security;
using Fenlalio.BI.MvcLib;
using AlneDex.Mvc.Community.Rides.Models;
using AlneDex.Mvc.Community.Rides.Models.Generated;
using Fenlalio.Translator.Services.Contracts;
using System.Xml.Serialization;
using AlneDex.ProcurementProcedureProfile.MetaModel;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.DataSheetManager;
using System.Drawing.Imaging;
using Fenlalio.CommonLibrary.MetaModels.Common;
using AlneDex.Archive.Client;
using AlneDex.Archive.Azure.Storage;
using System.ServiceModel;
using System.ComponentModel;
using Fenlalio.CommonLibrary.Common.Structures;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.ReferenceData.Mvc.MetaModels;
using Fenlalio.ReferenceData.Services.Contracts;
using Newtonsoft.Json;
using Fenlalio.ReferenceData.Services.Contracts.Requests;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class PublicOperationsRidesManagementControllerGenerated : BusinessLineManagementControllerBase<PublicOperationsRidesManagementModel>
	{
		/// <summary>
		/// Handles both GET and POST, so the same argument binding applies to a query string or a
		/// posted form; the date and category arguments are normalised here before they ever touch
		/// the model.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult SaveSearchAjax(PublicOperationsRidesManagementPerspectiveEnum? perspective, string popupModelKey, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, PublicOperationRidesSearchOrderParamDataContract? orderParam, bool? searchExecuted, string publicOperationName, string pOCompanyCode, string pOCompanyCodeText, string name, string description, string publishDateFrom, string publishDateTo, string rideCompanyCode, string rideCompanyCodeText, string categoryCode)
		{
			// The perspective goes to the shared _currentPerspective field rather than a
			// per-action field, so it is set before any model initialisation that may read it.
			_currentPerspective = perspective;
			// Each argument is stashed in a SaveSearchAjax-specific field so that
			// ProcessSaveSearchAjaxBoundArguments can read it later, when it is invoked as a
			// callback without parameters.
			_saveSearchAjaxPopupModelKey = popupModelKey;
			_saveSearchAjaxAllWords2Search = allWords2Search;
			_saveSearchAjaxPageNumber = pageNumber;
			_saveSearchAjaxStartIdx = startIdx;
			_saveSearchAjaxEndIdx = endIdx;
			_saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
			_saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			_saveSearchAjaxOrderParam = orderParam;
			_saveSearchAjaxSearchExecuted = searchExecuted;
			_saveSearchAjaxPublicOperationName = publicOperationName;
			_saveSearchAjaxPOCompanyCode = pOCompanyCode;
			_saveSearchAjaxPOCompanyCodeText = pOCompanyCodeText;
			_saveSearchAjaxName = name;
			_saveSearchAjaxDescription = description;
			// DateTime.TryParse uses the current culture and returns false for null, empty or
			// unparsable text, so, for example, "31/12/2020" becomes a date only under a day-first
			// culture; any failure stores null and the filter is left open rather than raising an
			// error.
			DateTime publishDateFromValue;
			if (DateTime.TryParse(publishDateFrom, out publishDateFromValue))
			{
				_saveSearchAjaxPublishDateFrom = publishDateFromValue;
			}
			else
			{
				_saveSearchAjaxPublishDateFrom = null;
			}
			DateTime publishDateToValue;
			if (DateTime.TryParse(publishDateTo, out publishDateToValue))
			{
				_saveSearchAjaxPublishDateTo = publishDateToValue;
			}
			else
			{
				_saveSearchAjaxPublishDateTo = null;
			}
			_saveSearchAjaxRideCompanyCode = rideCompanyCode;
			_saveSearchAjaxRideCompanyCodeText = rideCompanyCodeText;
			// An empty category string is folded to null so that "no category selected" and
			// "category omitted" reach the search criteria as the same value.
			_saveSearchAjaxCategoryCode = string.IsNullOrEmpty(categoryCode) ? (string)null : categoryCode;

			// With model storage on, the bound arguments are written into the current Model
			// immediately, and then the context URL is refreshed so it reflects the new state.
			if (ModelStorageEnabled)
			{
				ProcessSaveSearchAjaxBoundArguments();

				UpdateCurrentContextUrl();
			}

			// This branch runs only when storage is off and no Model exists yet; when storage is
			// off and a Model already exists, neither branch runs and this method leaves that
			// model's values untouched.
			if (!ModelStorageEnabled && (Model == null))
			{
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				}

				 // createNewModel is false, and the binding method is passed as a delegate so
				 // InitializeModel decides when the arguments are applied during construction.
				 InitializeModel(createNewModel: false, processBoundArgumentsAction: ProcessSaveSearchAjaxBoundArguments);

				// The page title is looked up as a screen label for the current ScreenCode, with
				// the English sentence as the key.
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Public Operations Rides"));
			}

			// EmptyResult is the fallback, and it is what an Ajax caller receives when the credit
			// check or the before-action step fails.
			ActionResult result = new EmptyResult();

			// The credit check uses a key without the ScreenCode prefix, unlike the key used when
			// recording credit use below.
			if (HasCreditsToPerformAction("PublicOperationsRidesManagement.SaveSearchAjax"))
			{
		// A false result from the before-action meta action skips both the Internal implementation
		// and the after-action step.
		if (ExecuteBeforeActionMetaAction("SaveSearchAjax"))
			{
				result = SaveSearchAjaxInternal();
				// The after-action meta action runs whatever the Internal result is; credit is
				// recorded only if IsActionSuccesful reports success afterwards.
				ExecuteAfterActionMetaAction("SaveSearchAjax");
				if (IsActionSuccesful())
				{
					// The recorded key is ScreenCode plus the action path; for example, a
					// ScreenCode of "S1" gives
					// "S1.PublicOperationsRidesManagement.SaveSearchAjax".
					CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".PublicOperationsRidesManagement.SaveSearchAjax", "PublicOperationsRidesManagement", "BusinessLine");
				}
			}
			else
			{
				// The failure message is added for every request, but only non-Ajax requests get
				// the full view re-rendered with it.
				AddExecuteBeforeActionFailedMessage("SaveSearchAjax");

				// InitializeElements must run before View so the screen elements exist when the
				// full page is rendered.
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					
					result = View(this.ViewName, Model);
				}
			}
			}
			else
			{
				// The same rendering rule applies as for the before-action failure: a message
				// always, and a full view only outside Ajax.
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					
					result = View(this.ViewName, Model);
				}
			}

			return result;
		}

		/// <summary>
		/// Re-enters the full action with the Default perspective and nulls, so both dates become
		/// null and the category becomes null through the normalisation above.
		/// </summary>
		public ActionResult SaveSearchAjax()
		{
			return SaveSearchAjax(PublicOperationsRidesManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
		}

 		/// <summary>
		/// The implementation of that method should assign the right arguments by reading the Request, or received parameters, directly into the model.
		/// </summary>
		protected virtual void ProcessSaveSearchAjaxBoundArguments()
		{
			// Requires Model and Model.SearchCriteria.Value to be non-null. Criteria values go
			// under SearchCriteria, while paging, display flags and the company-code display texts
			// sit directly on the Model.
			Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
			Model.PageNumber.Value = _saveSearchAjaxPageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _saveSearchAjaxStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _saveSearchAjaxEndIdx;
			Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _saveSearchAjaxOrderParam;
			Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
			Model.SearchCriteria.Value.PublicOperationName.Value = _saveSearchAjaxPublicOperationName;
			Model.SearchCriteria.Value.POCompanyCode.Value = _saveSearchAjaxPOCompanyCode;
			Model.POCompanyCodeText.Value = _saveSearchAjaxPOCompanyCodeText;
			Model.SearchCriteria.Value.Name.Value = _saveSearchAjaxName;
			Model.SearchCriteria.Value.Description.Value = _saveSearchAjaxDescription;
			// These values are already DateTime? after parsing, so the model never receives raw
			// date text.
			Model.SearchCriteria.Value.PublishDateFrom.Value = _saveSearchAjaxPublishDateFrom;
			Model.SearchCriteria.Value.PublishDateTo.Value = _saveSearchAjaxPublishDateTo;
			Model.SearchCriteria.Value.RideCompanyCode.Value = _saveSearchAjaxRideCompanyCode;
			Model.RideCompanyCodeText.Value = _saveSearchAjaxRideCompanyCodeText;
			Model.SearchCriteria.Value.CategoryCode.Value = _saveSearchAjaxCategoryCode;
		}

		/// <summary>
		/// Quick search binds only the free-text words and the advanced-parameters flag; it follows
		/// the same storage, credit and meta-action pipeline as SaveSearchAjax.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult QuickSearchAjax(PublicOperationsRidesManagementPerspectiveEnum? perspective, string allWords2Search, bool? displayAdvancedParams)
		{
			_currentPerspective = perspective;
			_quickSearchAjaxAllWords2Search = allWords2Search;
			_quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			// Only the two quick-search fields are pushed, so every other criterion already in the
			// model keeps its previous value.
			if (ModelStorageEnabled)
			{
				ProcessQuickSearchAjaxBoundArguments();

				UpdateCurrentContextUrl();
			}

			if (!ModelStorageEnabled && (Model == null))
			{
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				}

				 InitializeModel(createNewModel: false, processBoundArgumentsAction: ProcessQuickSearchAjaxBoundArguments);

				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Public Operations Rides"));
			}

			ActionResult result = new EmptyResult();

			// The credit key and every step name below use "QuickSearchAjax", so credits and meta
			// actions are tracked separately from the other two searches.
			if (HasCreditsToPerformAction("PublicOperationsRidesManagement.QuickSearchAjax"))
			{
		if (ExecuteBeforeActionMetaAction("QuickSearchAjax"))
			{
				result = QuickSearchAjaxInternal();
				ExecuteAfterActionMetaAction("QuickSearchAjax");
				if (IsActionSuccesful())
				{
					CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".PublicOperationsRidesManagement.QuickSearchAjax", "PublicOperationsRidesManagement", "BusinessLine");
				}
			}
			else
			{
				AddExecuteBeforeActionFailedMessage("QuickSearchAjax");

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					
					result = View(this.ViewName, Model);
				}
			}
			}
			else
			{
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					
					result = View(this.ViewName, Model);
				}
			}

			return result;
		}

		/// <summary>
		/// Defaults to the Default perspective with null words and a null flag, which clears both
		/// quick-search values in the model when they are bound.
		/// </summary>
		public ActionResult QuickSearchAjax()
		{
			return QuickSearchAjax(PublicOperationsRidesManagementPerspectiveEnum.Default, null, null);
		}

 		/// <summary>
		/// The implementation of that method should assign the right arguments by reading the Request, or received parameters, directly into the model.
		/// </summary>
		protected virtual void ProcessQuickSearchAjaxBoundArguments()
		{
			// Overwrites only AllWords2Search and DisplayAdvancedParams; a null argument clears
			// the existing value rather than keeping it.
			Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
			Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
		}

		/// <summary>
		/// Takes the same criteria as SaveSearchAjax except popupModelKey, and stores them in its
		/// own advanced-search fields so the two actions never read each other's values.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult AdvancedSearchAjax(PublicOperationsRidesManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, PublicOperationRidesSearchOrderParamDataContract? orderParam, bool? searchExecuted, string publicOperationName, string pOCompanyCode, string pOCompanyCodeText, string name, string description, string publishDateFrom, string publishDateTo, string rideCompanyCode, string rideCompanyCodeText, string categoryCode)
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
			_advancedSearchAjaxPublicOperationName = publicOperationName;
			_advancedSearchAjaxPOCompanyCode = pOCompanyCode;
			_advancedSearchAjaxPOCompanyCodeText = pOCompanyCodeText;
			_advancedSearchAjaxName = name;
			_advancedSearchAjaxDescription = description;
			DateTime publishDateFromValue;
			if (DateTime.TryParse(publishDateFrom, out publishDateFromValue))
			{
				_advancedSearchAjaxPublishDateFrom = publishDateFromValue;
			}
			else
			{
				_advancedSearchAjaxPublishDateFrom = null;
			}
			DateTime publishDateToValue;
			if (DateTime.TryParse(publishDateTo, out publishDateToValue))
			{
				_advancedSearchAjaxPublishDateTo = publishDateToValue;
			}
			else
			{
				_advancedSearchAjaxPublishDateTo = null;
			}
			_advancedSearchAjaxRideCompanyCode = rideCompanyCode;
			_advancedSearchAjaxRideCompanyCodeText = rideCompanyCodeText;
			// As in SaveSearchAjax, failed date parses and an empty category become null before
			// they are bound.
			_advancedSearchAjaxCategoryCode = string.IsNullOrEmpty(categoryCode) ? (string)null : categoryCode;

			if (ModelStorageEnabled)
			{
				ProcessAdvancedSearchAjaxBoundArguments();

				UpdateCurrentContextUrl();
			}

			if (!ModelStorageEnabled && (Model == null))
			{
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				}

				 // The advanced-search binder is passed as the callback, so a newly initialised
				 // model receives every advanced criterion.
				 InitializeModel(createNewModel: false, processBoundArgumentsAction: ProcessAdvancedSearchAjaxBoundArguments);

				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Public Operations Rides"));
			}

			ActionResult result = new EmptyResult();

			// Credits, meta actions and credit recording are keyed on "AdvancedSearchAjax"; the
			// step order matches the other two actions.
			if (HasCreditsToPerformAction("PublicOperationsRidesManagement.AdvancedSearchAjax"))
			{
		if (ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
			{
				result = AdvancedSearchAjaxInternal();
				ExecuteAfterActionMetaAction("AdvancedSearchAjax");
				if (IsActionSuccesful())
				{
					CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".PublicOperationsRidesManagement.AdvancedSearchAjax", "PublicOperationsRidesManagement", "BusinessLine");
				}
			}
			else
			{
				AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					
					result = View(this.ViewName, Model);
				}
			}
			}
			else
			{
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					
					result = View(this.ViewName, Model);
				}
			}

			return result;
		}

		/// <summary>
		/// Passes the Default perspective and nulls for all eighteen remaining parameters, one
		/// fewer than the SaveSearchAjax overload because there is no popup model key.
		/// </summary>
		public ActionResult AdvancedSearchAjax()
		{
			return AdvancedSearchAjax(PublicOperationsRidesManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
		}

 		/// <summary>
		/// The implementation of that method should assign the right arguments by reading the Request, or received parameters, directly into the model.
		/// </summary>
		protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
		{
			// Mirrors the SaveSearchAjax mapping field for field, so a change to one search's
			// model mapping usually needs the same change in the other.
			Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
			Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
			Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
			Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
			Model.SearchCriteria.Value.PublicOperationName.Value = _advancedSearchAjaxPublicOperationName;
			Model.SearchCriteria.Value.POCompanyCode.Value = _advancedSearchAjaxPOCompanyCode;
			Model.POCompanyCodeText.Value = _advancedSearchAjaxPOCompanyCodeText;
			Model.SearchCriteria.Value.Name.Value = _advancedSearchAjaxName;
			Model.SearchCriteria.Value.Description.Value = _advancedSearchAjaxDescription;
			Model.SearchCriteria.Value.PublishDateFrom.Value = _advancedSearchAjaxPublishDateFrom;
			Model.SearchCriteria.Value.PublishDateTo.Value = _advancedSearchAjaxPublishDateTo;
			Model.SearchCriteria.Value.RideCompanyCode.Value = _advancedSearchAjaxRideCompanyCode;
			Model.RideCompanyCodeText.Value = _advancedSearchAjaxRideCompanyCodeText;
			Model.SearchCriteria.Value.CategoryCode.Value = _advancedSearchAjaxCategoryCode;
		}
	}
}
