/*
 * Serves four actions of the publicity amendment bulk-action screen: going to a page of the result
 * list, resetting the search, saving the search and running a quick search. Each action first
 * stores its request values in controller fields. It then copies those fields into the model's
 * search state in one of two ways: directly when model storage is enabled, or through a callback
 * handed to InitializeModel when storage is off and no model exists yet. Every action then runs
 * the same guarded sequence: a credit check, a before-hook, the matching Internal method, an
 * after-hook, and a credit charge that happens only on success.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	using AlneDex.Mvc.Community.Tendering.Models;
	using AlneDex.Services.Community.Contracts.Tendering;
	using System;
	using System.Linq.Expressions;
	using System.Web.Mvc;
	using System.Web.Mvc.Ajax;
	using System.Web.Routing;
	using Fenlalio.CommonLibrary.Common.Exceptions;
	using Fenlalio.CommonLibrary.Common.Extensions;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;



	public abstract partial class PublicityAmendmentManagementBulkActionControllerGenerated : CommunityManagementControllerBase<PublicityAmendmentManagementBulkActionModel>
	{
		#region ResultListGoToPage methods

		/// <summary>
		/// Moves the result list to another page by rebinding the full set of search and paging
		/// values. The pageNumber, startIdx and endIdx arguments describe the target window, and
		/// every other argument restates the current criteria so that they survive the round trip.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ResultListGoToPage(AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentManagementBulkActionPerspectiveEnum? perspective, AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Community.Contracts.Tendering.PublicityAmendmentSearchOrderParamDataContract? orderParam, bool? searchExecuted, long? companyId, string companyIdText, string activationDate, string expirationDate, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state)
		{
			// The perspective is recorded before anything else because InitializeModel, further
			// down, may build the model from it.
			_currentPerspective = perspective;

			_resultListGoToPageAllWords2Search = allWords2Search;
			_resultListGoToPagePageNumber = pageNumber;
			_resultListGoToPageStartIdx = startIdx;
			_resultListGoToPageEndIdx = endIdx;
			_resultListGoToPageCurrentPagingStyle = currentPagingStyle;
			_resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
			_resultListGoToPageOrderParam = orderParam;
			_resultListGoToPageSearchExecuted = searchExecuted;
			_resultListGoToPageCompanyId = companyId;
			_resultListGoToPageCompanyIdText = companyIdText;
			// Dates arrive as raw strings and are parsed with the current culture. A null, empty
			// or unparseable value, such as "31/31/2020", leaves the criterion null instead of
			// raising an error.
			DateTime activationDateValue;
			if(DateTime.TryParse(activationDate, out activationDateValue))
			{
				_resultListGoToPageActivationDate = activationDateValue;
			}
			else
			{
				_resultListGoToPageActivationDate = default(DateTime?);
			}

			DateTime expirationDateValue;
			if(DateTime.TryParse(expirationDate, out expirationDateValue))
			{
				_resultListGoToPageExpirationDate = expirationDateValue;
			}
			else
			{
				_resultListGoToPageExpirationDate = default(DateTime?);
			}

			_resultListGoToPageState = state;

			// With model storage on, the model is expected to exist already, because the Process
			// method dereferences Model without a null check. The bound values are written onto
			// it, and the context URL is then refreshed so that it reflects the new page.
			if(ModelStorageEnabled)
			{
				ProcessResultListGoToPageBoundArguments();

				UpdateCurrentContextUrl();
			}

			// With storage off and no model yet, the model is created here. The bound-argument
			// processor is passed as a callback so that the values are applied during
			// initialization rather than afterwards.
			if(!ModelStorageEnabled && Model == null)
			{
				if(!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				}
				_currentInitAction = currentInitAction;

				// Of the four actions, only this one sets AvoidCallingInitTransaction before
				// InitializeModel is called.
				AvoidCallingInitTransaction = true;
				InitializeModel(false, ProcessResultListGoToPageBoundArguments, null, null);
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "PublicityAmendment Bulk Action"));
			}

			// EmptyResult is the fallback result. An Ajax request gets it back when the credit
			// check or the before-hook fails, because only non-Ajax requests are given a rendered
			// view in those cases.
			var actionResult = (ActionResult) new EmptyResult();

			if(HasCreditsToPerformAction("PublicityAmendmentManagementBulkAction.ResultListGoToPage"))
			{
				if(ExecuteBeforeActionMetaAction("ResultListGoToPage"))
				{
					// The after-hook runs whenever the Internal method returns, whatever the
					// outcome. Credits are charged only when IsActionSuccesful reports success, so
					// a failed action costs nothing.
					actionResult = ResultListGoToPageInternal();
					ExecuteAfterActionMetaAction("ResultListGoToPage");

					if(IsActionSuccesful())
					{
                        // The credit key is prefixed with ScreenCode, so the same action is
                        // charged separately for each screen that hosts this controller.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".PublicityAmendmentManagementBulkAction.ResultListGoToPage", "PublicityAmendmentManagementBulkAction", "Community");
					}
				}
				else 
				{
					AddExecuteBeforeActionFailedMessage("ResultListGoToPage");

					// A full-page request re-renders the whole view so that the failure message
					// added above is shown. InitializeElements runs first to prepare the view's
					// elements.
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						actionResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				// The insufficient-credits path handles messages and views exactly as the
				// before-hook failure path does, but it is keyed to credits rather than to the
				// hook.
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}			

			return actionResult;
		}

		/// <summary>
		/// Copies every stored field onto the model, overwriting what was there. A value the
		/// request omitted becomes null, so a missing pageNumber clears Model.PageNumber rather
		/// than keeping its old value.
		/// </summary>
		protected virtual void ProcessResultListGoToPageBoundArguments()
		{
			Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;
			Model.PageNumber.Value = _resultListGoToPagePageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _resultListGoToPageStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _resultListGoToPageEndIdx;
			Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _resultListGoToPageOrderParam;
			Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted;
			Model.SearchCriteria.Value.CompanyId.Value = _resultListGoToPageCompanyId;
			Model.CompanyIdText.Value = _resultListGoToPageCompanyIdText;
			Model.SearchCriteria.Value.ActivationDate.Value = _resultListGoToPageActivationDate;
			Model.SearchCriteria.Value.ExpirationDate.Value = _resultListGoToPageExpirationDate;
			Model.SearchCriteria.Value.State.Value = _resultListGoToPageState;
		}


		#endregion


		#region ResetSearchAjax methods

		/// <summary>
		/// Resets the search using only the perspective and init action. It binds no criteria and
		/// does not refresh the context URL, which leaves the search state to
		/// ResetSearchAjaxInternal.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ResetSearchAjax(AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentManagementBulkActionPerspectiveEnum? perspective, AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentManagementBulkActionInitActionEnum? currentInitAction)
		{
			_currentPerspective = perspective;




			if(!ModelStorageEnabled && Model == null)
			{
				if(!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				}
				_currentInitAction = currentInitAction;

				// No bound-argument callback is passed here, so a freshly built model keeps
				// whatever InitializeModel sets up.
				InitializeModel(false);
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "PublicityAmendment Bulk Action"));
			}

			var actionResult = (ActionResult) new EmptyResult();

			// Uses the same credit, hook and message sequence as the other actions, under this
			// action's own credit key.
			if(HasCreditsToPerformAction("PublicityAmendmentManagementBulkAction.ResetSearchAjax"))
			{
				if(ExecuteBeforeActionMetaAction("ResetSearchAjax"))
				{
					actionResult = ResetSearchAjaxInternal();
					ExecuteAfterActionMetaAction("ResetSearchAjax");

					if(IsActionSuccesful())
					{
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".PublicityAmendmentManagementBulkAction.ResetSearchAjax", "PublicityAmendmentManagementBulkAction", "Community");
					}
				}
				else 
				{
					AddExecuteBeforeActionFailedMessage("ResetSearchAjax");

					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						actionResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}			

			return actionResult;
		}


		#endregion


		#region SaveSearchAjax methods

		/// <summary>
		/// Saves the current search. It takes the same criteria as ResultListGoToPage plus
		/// popupModelKey, and rebinds all of them so that the saved search matches what the user
		/// currently sees.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult SaveSearchAjax(AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentManagementBulkActionPerspectiveEnum? perspective, AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentManagementBulkActionInitActionEnum? currentInitAction, string popupModelKey, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Community.Contracts.Tendering.PublicityAmendmentSearchOrderParamDataContract? orderParam, bool? searchExecuted, long? companyId, string companyIdText, string activationDate, string expirationDate, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state)
		{
			_currentPerspective = perspective;

			// popupModelKey is stored in a field but is not among the values that
			// ProcessSaveSearchAjaxBoundArguments copies into the model.
			_saveSearchAjaxPopupModelKey = popupModelKey;
			_saveSearchAjaxAllWords2Search = allWords2Search;
			_saveSearchAjaxPageNumber = pageNumber;
			_saveSearchAjaxStartIdx = startIdx;
			_saveSearchAjaxEndIdx = endIdx;
			_saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
			_saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			_saveSearchAjaxOrderParam = orderParam;
			_saveSearchAjaxSearchExecuted = searchExecuted;
			_saveSearchAjaxCompanyId = companyId;
			_saveSearchAjaxCompanyIdText = companyIdText;
			// Dates are parsed the same way as in ResultListGoToPage: anything unparseable is
			// stored as null.
			DateTime activationDateValue;
			if(DateTime.TryParse(activationDate, out activationDateValue))
			{
				_saveSearchAjaxActivationDate = activationDateValue;
			}
			else
			{
				_saveSearchAjaxActivationDate = default(DateTime?);
			}

			DateTime expirationDateValue;
			if(DateTime.TryParse(expirationDate, out expirationDateValue))
			{
				_saveSearchAjaxExpirationDate = expirationDateValue;
			}
			else
			{
				_saveSearchAjaxExpirationDate = default(DateTime?);
			}

			_saveSearchAjaxState = state;

			if(ModelStorageEnabled)
			{
				ProcessSaveSearchAjaxBoundArguments();

				UpdateCurrentContextUrl();
			}

			if(!ModelStorageEnabled && Model == null)
			{
				if(!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				}
				_currentInitAction = currentInitAction;

				// Unlike ResultListGoToPage, this action leaves AvoidCallingInitTransaction
				// untouched before it initializes the model.
				InitializeModel(false, ProcessSaveSearchAjaxBoundArguments, null, null);
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "PublicityAmendment Bulk Action"));
			}

			var actionResult = (ActionResult) new EmptyResult();

			if(HasCreditsToPerformAction("PublicityAmendmentManagementBulkAction.SaveSearchAjax"))
			{
				if(ExecuteBeforeActionMetaAction("SaveSearchAjax"))
				{
					actionResult = SaveSearchAjaxInternal();
					ExecuteAfterActionMetaAction("SaveSearchAjax");

					if(IsActionSuccesful())
					{
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".PublicityAmendmentManagementBulkAction.SaveSearchAjax", "PublicityAmendmentManagementBulkAction", "Community");
					}
				}
				else 
				{
					AddExecuteBeforeActionFailedMessage("SaveSearchAjax");

					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						actionResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}			

			return actionResult;
		}

		/// <summary>
		/// Mirrors ProcessResultListGoToPageBoundArguments field for field, but reads the
		/// SaveSearchAjax copies, so the two actions never share pending values.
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
			Model.SearchCriteria.Value.CompanyId.Value = _saveSearchAjaxCompanyId;
			Model.CompanyIdText.Value = _saveSearchAjaxCompanyIdText;
			Model.SearchCriteria.Value.ActivationDate.Value = _saveSearchAjaxActivationDate;
			Model.SearchCriteria.Value.ExpirationDate.Value = _saveSearchAjaxExpirationDate;
			Model.SearchCriteria.Value.State.Value = _saveSearchAjaxState;
		}


		#endregion


		#region QuickSearchAjax methods

		/// <summary>
		/// Runs a quick search from the free-text box alone. Only the search words and the
		/// advanced-parameters flag are bound, so paging, ordering, company, dates and state keep
		/// whatever the model already holds.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult QuickSearchAjax(AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentManagementBulkActionPerspectiveEnum? perspective, AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, bool? displayAdvancedParams)
		{
			_currentPerspective = perspective;


			_quickSearchAjaxAllWords2Search = allWords2Search;
			_quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;

			// Even this minimal binding refreshes the context URL when storage is on, so the new
			// search words are reflected in it.
			if(ModelStorageEnabled)
			{
				ProcessQuickSearchAjaxBoundArguments();

				UpdateCurrentContextUrl();
			}

			if(!ModelStorageEnabled && Model == null)
			{
				if(!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				}
				_currentInitAction = currentInitAction;

				InitializeModel(false, ProcessQuickSearchAjaxBoundArguments, null, null);
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "PublicityAmendment Bulk Action"));
			}

			var actionResult = (ActionResult) new EmptyResult();

			// The credit key names QuickSearchAjax, so quick searches are counted apart from full
			// paging and saving.
			if(HasCreditsToPerformAction("PublicityAmendmentManagementBulkAction.QuickSearchAjax"))
			{
				if(ExecuteBeforeActionMetaAction("QuickSearchAjax"))
				{
					actionResult = QuickSearchAjaxInternal();
					ExecuteAfterActionMetaAction("QuickSearchAjax");

					if(IsActionSuccesful())
					{
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".PublicityAmendmentManagementBulkAction.QuickSearchAjax", "PublicityAmendmentManagementBulkAction", "Community");
					}
				}
				else 
				{
					AddExecuteBeforeActionFailedMessage("QuickSearchAjax");

					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						actionResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}			

			return actionResult;
		}

		/// <summary>
		/// Overwrites just two values. For example, a request with allWords2Search "road" and no
		/// displayAdvancedParams sets the words to "road" and the flag to null, while every other
		/// criterion stays unchanged.
		/// </summary>
		protected virtual void ProcessQuickSearchAjaxBoundArguments()
		{
			Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
			Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
		}


		#endregion



	}
}
