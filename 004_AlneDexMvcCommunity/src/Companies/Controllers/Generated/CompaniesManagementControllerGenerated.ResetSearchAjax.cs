/*
 * Handles the search actions of the companies management screen: reset, save, quick search and
 * advanced search. The search-taking actions first copy their request arguments into per-action
 * fields, parsing date strings and blanking an empty country. When model storage is on, they push
 * those fields into the Model and refresh the context URL. Every action then runs the same gate: a
 * credit check, a before-action meta step, the action's Internal method, an after-action meta
 * step, and a credit charge only on success. A failed gate adds a message and renders the full
 * view for non-AJAX requests, while AJAX callers get an EmptyResult.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Contracts.Enums;
using Fenlalio.CommonLibrary.MvcLib.Menu;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcBase.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.Common.Contracts;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.MvcBase.Controllers;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
	public abstract partial class CompaniesManagementControllerGenerated : CommunityManagementControllerBase<CompaniesManagementModel>
	{
		#region GoToPage

		#endregion GoToPage

		#region ResetSearchAjax
		/// <summary>
		/// Reset takes no search arguments, so unlike the other actions it has no bound-argument
		/// step and no context URL update.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ResetSearchAjax(CompaniesManagementPerspectiveEnum? perspective)
		{
			// The perspective is stored before any check, so it is set even when a gate fails and
			// the view is rendered.
			_currentPerspective = perspective;
			// This default is what AJAX callers receive when the credit check or the before-action
			// step fails.
			ActionResult retVal = new EmptyResult();

			// The credit check key has no ScreenCode prefix, while the charge below does, so the
			// two keys differ.
			if (HasCreditsToPerformAction("CompaniesManagement.ResetSearchAjax"))
			{

				if (ExecuteBeforeActionMetaAction("ResetSearchAjax"))
				{

					// Only this path replaces the default result with the action's own output.
					retVal = ResetSearchAjaxInternal();

					// The after-action meta step runs before the success test, so it runs whether
					// or not the action succeeded.
					ExecuteAfterActionMetaAction("ResetSearchAjax");
					if (IsActionSuccesful())
					{
						// Credits are charged only after success, under a key prefixed with
						// ScreenCode; with ScreenCode "S" the key is
						// "S.CompaniesManagement.ResetSearchAjax".
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompaniesManagement.ResetSearchAjax", "CompaniesManagement", "Community");
					  }
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
					// A non-AJAX request needs a whole page, so page elements are initialized
					// before ViewName is rendered with the current Model.
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						retVal = View(ViewName, Model);
					}
				}
			}
			else
			{
				// Insufficient credits skip both meta steps and the Internal method entirely.
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					retVal = View(ViewName, Model);
				}
			}
			return retVal;
		}

		/// <summary>
		/// This overload forwards to the full action with the Default perspective.
		/// </summary>
		public ActionResult ResetSearchAjax()
		{
			return ResetSearchAjax(CompaniesManagementPerspectiveEnum.Default);
		}
		#endregion ResetSearchAjax

		#region SaveSearchAjax
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult SaveSearchAjax(CompaniesManagementPerspectiveEnum? perspective, string popupModelKey, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, CompanySearchAllCompaniesOrderParamDataContract? orderParam, bool? searchExecuted, string createDateFrom, string createDateTo, string country, string vAT, CreationTypeDataContract? creationType)
		{
			_currentPerspective = perspective;
			// The popup model key is kept in a field but is not copied into the Model by the
			// bound-argument step.
			_saveSearchAjaxPopupModelKey = popupModelKey;
			_saveSearchAjaxAllWords2Search = allWords2Search;
			_saveSearchAjaxPageNumber = pageNumber;
			_saveSearchAjaxStartIdx = startIdx;
			_saveSearchAjaxEndIdx = endIdx;
			_saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
			_saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			_saveSearchAjaxOrderParam = orderParam;
			_saveSearchAjaxSearchExecuted = searchExecuted;
			DateTime saveSearchAjaxCreateDateFromTmp;
			// Dates arrive as strings and are parsed with DateTime.TryParse, so null, empty or
			// unparsable input such as "abc" gives null instead of throwing.
			if (DateTime.TryParse(createDateFrom, out saveSearchAjaxCreateDateFromTmp))
				_saveSearchAjaxCreateDateFrom = saveSearchAjaxCreateDateFromTmp;
			else _saveSearchAjaxCreateDateFrom = null;
			DateTime saveSearchAjaxCreateDateToTmp;
			if (DateTime.TryParse(createDateTo, out saveSearchAjaxCreateDateToTmp))
				_saveSearchAjaxCreateDateTo = saveSearchAjaxCreateDateToTmp;
			else _saveSearchAjaxCreateDateTo = null;
			// An empty country becomes null, but VAT is stored as given, so an empty VAT string
			// stays empty.
			_saveSearchAjaxCountry = (string.IsNullOrEmpty(country))? null: country;
			_saveSearchAjaxVAT = vAT;
			_saveSearchAjaxCreationType = creationType;

			// With model storage off, the arguments live only in the fields and the Model is left
			// unchanged here.
			if (ModelStorageEnabled)
			{
				ProcessSaveSearchAjaxBoundArguments();
				// The context URL is refreshed after the Model is updated, so it reflects the new
				// search state.
				UpdateCurrentContextUrl();
			}
			ActionResult retVal = new EmptyResult();

			if (HasCreditsToPerformAction("CompaniesManagement.SaveSearchAjax"))
			{

				if (ExecuteBeforeActionMetaAction("SaveSearchAjax"))
				{

					retVal = SaveSearchAjaxInternal();

					ExecuteAfterActionMetaAction("SaveSearchAjax");
					if (IsActionSuccesful())
					{
						// Same success-only charge as in reset, keyed to SaveSearchAjax.
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompaniesManagement.SaveSearchAjax", "CompaniesManagement", "Community");
					  }
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						retVal = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					retVal = View(ViewName, Model);
				}
			}
			return retVal;
		}

		public ActionResult SaveSearchAjax()
		{
			// Positional nulls fill all fourteen arguments after the perspective, so every field
			// and, with storage on, every bound Model value is cleared to null.
			return SaveSearchAjax(CompaniesManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
		}

		/// <summary>
		/// This method is virtual, so a subclass can change how the stored arguments reach the
		/// Model. Page number, paging style, advanced flag and search-executed go on the Model
		/// itself, and the rest go into SearchCriteria.
		/// </summary>
		protected virtual void ProcessSaveSearchAjaxBoundArguments()
		{
			Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
			Model.PageNumber.Value = _saveSearchAjaxPageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _saveSearchAjaxStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _saveSearchAjaxEndIdx;
			Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _saveSearchAjaxOrderParam;
			Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
			Model.SearchCriteria.Value.CreateDateFrom.Value = _saveSearchAjaxCreateDateFrom;
			Model.SearchCriteria.Value.CreateDateTo.Value = _saveSearchAjaxCreateDateTo;
			Model.SearchCriteria.Value.Country.Value = _saveSearchAjaxCountry;
			Model.SearchCriteria.Value.VAT.Value = _saveSearchAjaxVAT;
			Model.SearchCriteria.Value.CreationType.Value = _saveSearchAjaxCreationType;
		}
		#endregion SaveSearchAjax

		#region QuickSearchAjax
		/// <summary>
		/// Quick search binds only the free-text words and the advanced-parameters flag, leaving
		/// paging, order and filters as they are.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult QuickSearchAjax(CompaniesManagementPerspectiveEnum? perspective, string allWords2Search, bool? displayAdvancedParams)
		{
			_currentPerspective = perspective;
			_quickSearchAjaxAllWords2Search = allWords2Search;
			_quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;

			if (ModelStorageEnabled)
			{
				// With storage on, only those two values are written to the Model before the
				// context URL is refreshed.
				ProcessQuickSearchAjaxBoundArguments();
				UpdateCurrentContextUrl();
			}
			ActionResult retVal = new EmptyResult();

			if (HasCreditsToPerformAction("CompaniesManagement.QuickSearchAjax"))
			{

				if (ExecuteBeforeActionMetaAction("QuickSearchAjax"))
				{

					// The Internal method runs only after both the credit check and the
					// before-action step pass.
					retVal = QuickSearchAjaxInternal();

					ExecuteAfterActionMetaAction("QuickSearchAjax");
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompaniesManagement.QuickSearchAjax", "CompaniesManagement", "Community");
					  }
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						retVal = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					retVal = View(ViewName, Model);
				}
			}
			return retVal;
		}

		public ActionResult QuickSearchAjax()
		{
			// Null words and a null flag are written into the Model when storage is on, so this
			// overload clears the quick search text.
			return QuickSearchAjax(CompaniesManagementPerspectiveEnum.Default, null, null);
		}

		/// <summary>
		/// Virtual for the same reason as the save variant, and it touches only two Model values.
		/// </summary>
		protected virtual void ProcessQuickSearchAjaxBoundArguments()
		{
			Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
			Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
		}
		#endregion QuickSearchAjax

		#region AdvancedSearchAjax
		/// <summary>
		/// Advanced search takes the same arguments as save except the popup model key, and parses
		/// them the same way.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult AdvancedSearchAjax(CompaniesManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, CompanySearchAllCompaniesOrderParamDataContract? orderParam, bool? searchExecuted, string createDateFrom, string createDateTo, string country, string vAT, CreationTypeDataContract? creationType)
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
			DateTime advancedSearchAjaxCreateDateFromTmp;
			// The same parsing applies as in save, so an invalid date silently drops that bound
			// rather than failing the request.
			if (DateTime.TryParse(createDateFrom, out advancedSearchAjaxCreateDateFromTmp))
				_advancedSearchAjaxCreateDateFrom = advancedSearchAjaxCreateDateFromTmp;
			else _advancedSearchAjaxCreateDateFrom = null;
			DateTime advancedSearchAjaxCreateDateToTmp;
			if (DateTime.TryParse(createDateTo, out advancedSearchAjaxCreateDateToTmp))
				_advancedSearchAjaxCreateDateTo = advancedSearchAjaxCreateDateToTmp;
			else _advancedSearchAjaxCreateDateTo = null;
			// An empty country is treated as no country filter, as in save.
			_advancedSearchAjaxCountry = (string.IsNullOrEmpty(country))? null: country;
			_advancedSearchAjaxVAT = vAT;
			_advancedSearchAjaxCreationType = creationType;

			if (ModelStorageEnabled)
			{
				// The advanced-search fields are copied into the Model only when storage is
				// enabled.
				ProcessAdvancedSearchAjaxBoundArguments();
				UpdateCurrentContextUrl();
			}
			ActionResult retVal = new EmptyResult();

			if (HasCreditsToPerformAction("CompaniesManagement.AdvancedSearchAjax"))
			{

				if (ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
				{

					// The advanced-search result replaces the EmptyResult default only when both
					// gates pass.
					retVal = AdvancedSearchAjaxInternal();

					ExecuteAfterActionMetaAction("AdvancedSearchAjax");
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompaniesManagement.AdvancedSearchAjax", "CompaniesManagement", "Community");
					  }
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						retVal = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					retVal = View(ViewName, Model);
				}
			}
			return retVal;
		}

		public ActionResult AdvancedSearchAjax()
		{
			// Thirteen nulls after the perspective match the thirteen search arguments, so every
			// filter, paging and order value is null.
			return AdvancedSearchAjax(CompaniesManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null);
		}
		#endregion AdvancedSearchAjax

	}
}
