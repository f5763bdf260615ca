/*
 * Handles five list actions on the company registration confirmation bulk action screen: changing
 * the paging style, going to a result page, resetting, saving and quick-running a search. Each
 * public action first stores its bound request values in fields owned by that action. If model
 * storage is enabled, it copies them into the model and updates the context URL. It then checks
 * credits, runs the before meta action, calls the matching Internal method, runs the after meta
 * action, and records a credit view only on success. On a credit or before-action failure it adds
 * a message, and only non-Ajax requests get the view rebuilt.
 */
using System;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Newtonsoft.Json;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
	public abstract partial class CompanyRegistrationConfirmationManagementBulkActionControllerGenerated : CommunityManagementControllerBase<Models.CompanyRegistrationConfirmationManagementBulkActionModel>
	{
		/// <summary>
		/// Accepts GET and POST. Every argument is nullable or a string, so a value absent from the
		/// request binds as null. That null is later written into the model as it stands, replacing
		/// the value held before.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post | HttpVerbs.Get)]
		public ActionResult ChangePagingStyle(Models.CompanyRegistrationConfirmationManagementBulkActionPerspectiveEnum? perspective, Models.CompanyRegistrationConfirmationManagementBulkActionInitActionEnum? currentInitAction, System.String allWords2Search, System.Int32? pageNumber, System.Int64? startIdx, System.Int64? endIdx, System.Int32? currentPagingStyle, System.Boolean? displayAdvancedParams, CompanyRegistrationConfirmationIndexedSearchOrderParamDataContract? orderParam, System.Boolean? searchExecuted, System.String name, BaseStateDataContract? state)
		{
			// The fields are set before the virtual Process method runs because that method reads
			// them instead of the parameters. An override therefore sees the same request values
			// without needing the arguments.
			_currentPerspective = perspective;
			_changePagingStyleAllWords2Search = allWords2Search;
			_changePagingStylePageNumber = pageNumber;
			_changePagingStyleStartIdx = startIdx;
			_changePagingStyleEndIdx = endIdx;
			_changePagingStyleCurrentPagingStyle = currentPagingStyle;
			_changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
			_changePagingStyleOrderParam = orderParam;
			_changePagingStyleSearchExecuted = searchExecuted;
			_changePagingStyleName = name;
			_changePagingStyleState = state;
			// When model storage is off, the model is left untouched here and the request values
			// stay only in the fields.
			if (ModelStorageEnabled)
			{
				this.ProcessChangePagingStyleBoundArguments();

				// Runs after the model copy, so anything it reads from the model already holds
				// this request's values.
				this.UpdateCurrentContextUrl();
			}

			// This EmptyResult is what an Ajax request receives when the credit check or the
			// before action fails, since only non-Ajax requests build a view below.
			ActionResult res = new EmptyResult();
			// The credit check key is the controller and action name without the screen code. The
			// credit view on success adds ScreenCode in front, e.g. screen code S gives
			// S.CompanyRegistrationConfirmationManagementBulkAction.ChangePagingStyle.
			if (HasCreditsToPerformAction(@"CompanyRegistrationConfirmationManagementBulkAction.ChangePagingStyle"))
			{
				if (this.ExecuteBeforeActionMetaAction(@"ChangePagingStyle"))
				{
					res = ChangePagingStyleInternal();
					// The after meta action runs whenever the internal action returns, whether or
					// not it succeeded. Only the crediting below depends on IsActionSuccesful.
					this.ExecuteAfterActionMetaAction(@"ChangePagingStyle");
					
					if (IsActionSuccesful())
					{
						// A credit view is recorded only after the before hook allowed the action
						// and the action reported success. Failed or blocked actions are not
						// charged.
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + @".CompanyRegistrationConfirmationManagementBulkAction.ChangePagingStyle", @"CompanyRegistrationConfirmationManagementBulkAction", "Community");
					}
				}
				else
				{
					// The before hook refused the action, so ChangePagingStyleInternal is skipped,
					// no after action runs and no credit is recorded.
					AddExecuteBeforeActionFailedMessage(@"ChangePagingStyle");
                    if (!Request.IsAjaxRequest())
                    {
                        // Elements are initialized before View so the re-rendered page has them,
                        // showing the model as updated above together with the added message.
                        this.InitializeElements();
                        res = View(ViewName, Model);
                    }
                }
			}
			else
			{
				// With insufficient credits, neither meta action nor the internal action runs. The
				// model may still hold the request values if model storage copied them above.
				this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					
					this.InitializeElements();
					res = View(ViewName, Model);
				}
			}

			return res;
		}
		
		
		/// <summary>
		/// Writes the stored ChangePagingStyle values into the model and its nested search
		/// criteria. It requires Model.SearchCriteria.Value to be non-null. Each line sets a
		/// different property, so their order does not matter.
		/// </summary>
		protected virtual void ProcessChangePagingStyleBoundArguments()
		{
			Model.SearchCriteria.Value.AllWords2Search.Value = _changePagingStyleAllWords2Search;
			Model.PageNumber.Value = _changePagingStylePageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _changePagingStyleStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _changePagingStyleEndIdx;
			Model.CurrentPagingStyle.Value = _changePagingStyleCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _changePagingStyleDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _changePagingStyleOrderParam;
			Model.SearchExecuted.Value = _changePagingStyleSearchExecuted;
			Model.SearchCriteria.Value.Name.Value = _changePagingStyleName;
			Model.SearchCriteria.Value.State.Value = _changePagingStyleState;
		}
		
		
		
		/// <summary>
		/// Same arguments and flow as ChangePagingStyle, but it uses its own fields, its own credit
		/// key and its own meta action name, ResultListGoToPage. The two actions never read each
		/// other's stored values.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post | HttpVerbs.Get)]
		public ActionResult ResultListGoToPage(Models.CompanyRegistrationConfirmationManagementBulkActionPerspectiveEnum? perspective, Models.CompanyRegistrationConfirmationManagementBulkActionInitActionEnum? currentInitAction, System.String allWords2Search, System.Int32? pageNumber, System.Int64? startIdx, System.Int64? endIdx, System.Int32? currentPagingStyle, System.Boolean? displayAdvancedParams, CompanyRegistrationConfirmationIndexedSearchOrderParamDataContract? orderParam, System.Boolean? searchExecuted, System.String name, BaseStateDataContract? state)
		{
			_currentPerspective = perspective;
			_resultListGoToPageAllWords2Search = allWords2Search;
			_resultListGoToPagePageNumber = pageNumber;
			_resultListGoToPageStartIdx = startIdx;
			_resultListGoToPageEndIdx = endIdx;
			_resultListGoToPageCurrentPagingStyle = currentPagingStyle;
			_resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
			_resultListGoToPageOrderParam = orderParam;
			_resultListGoToPageSearchExecuted = searchExecuted;
			_resultListGoToPageName = name;
			_resultListGoToPageState = state;
			if (ModelStorageEnabled)
			{
				this.ProcessResultListGoToPageBoundArguments();

				this.UpdateCurrentContextUrl();
			}

			ActionResult res = new EmptyResult();
			if (HasCreditsToPerformAction(@"CompanyRegistrationConfirmationManagementBulkAction.ResultListGoToPage"))
			{
				if (this.ExecuteBeforeActionMetaAction(@"ResultListGoToPage"))
				{
					res = ResultListGoToPageInternal();
					this.ExecuteAfterActionMetaAction(@"ResultListGoToPage");
					
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + @".CompanyRegistrationConfirmationManagementBulkAction.ResultListGoToPage", @"CompanyRegistrationConfirmationManagementBulkAction", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage(@"ResultListGoToPage");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        res = View(ViewName, Model);
                    }
                }
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					
					this.InitializeElements();
					res = View(ViewName, Model);
				}
			}

			return res;
		}
		
		
		/// <summary>
		/// Copies the ResultListGoToPage fields into the same model properties that
		/// ProcessChangePagingStyleBoundArguments sets. Whichever action runs last decides the page
		/// number, indices, order and filters in the model.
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
			Model.SearchCriteria.Value.Name.Value = _resultListGoToPageName;
			Model.SearchCriteria.Value.State.Value = _resultListGoToPageState;
		}
		
		
		
		/// <summary>
		/// Binds only the perspective and init action. No request values are stored or copied and
		/// the context URL is not updated here, so any change to the search state is left to
		/// ResetSearchAjaxInternal.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post | HttpVerbs.Get)]
		public ActionResult ResetSearchAjax(Models.CompanyRegistrationConfirmationManagementBulkActionPerspectiveEnum? perspective, Models.CompanyRegistrationConfirmationManagementBulkActionInitActionEnum? currentInitAction)
		{
			_currentPerspective = perspective;

			ActionResult res = new EmptyResult();
			if (HasCreditsToPerformAction(@"CompanyRegistrationConfirmationManagementBulkAction.ResetSearchAjax"))
			{
				if (this.ExecuteBeforeActionMetaAction(@"ResetSearchAjax"))
				{
					res = ResetSearchAjaxInternal();
					this.ExecuteAfterActionMetaAction(@"ResetSearchAjax");
					
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + @".CompanyRegistrationConfirmationManagementBulkAction.ResetSearchAjax", @"CompanyRegistrationConfirmationManagementBulkAction", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage(@"ResetSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        res = View(ViewName, Model);
                    }
                }
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					
					this.InitializeElements();
					res = View(ViewName, Model);
				}
			}

			return res;
		}
		
		
		/// <summary>
		/// Takes the same search values as the paging actions plus popupModelKey. Each value is
		/// kept in its own saveSearchAjax field before the same credit and meta action flow runs.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post | HttpVerbs.Get)]
		public ActionResult SaveSearchAjax(Models.CompanyRegistrationConfirmationManagementBulkActionPerspectiveEnum? perspective, Models.CompanyRegistrationConfirmationManagementBulkActionInitActionEnum? currentInitAction, System.String popupModelKey, System.String allWords2Search, System.Int32? pageNumber, System.Int64? startIdx, System.Int64? endIdx, System.Int32? currentPagingStyle, System.Boolean? displayAdvancedParams, CompanyRegistrationConfirmationIndexedSearchOrderParamDataContract? orderParam, System.Boolean? searchExecuted, System.String name, BaseStateDataContract? state)
		{
			_currentPerspective = perspective;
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
			_saveSearchAjaxState = state;
			if (ModelStorageEnabled)
			{
				this.ProcessSaveSearchAjaxBoundArguments();

				this.UpdateCurrentContextUrl();
			}

			ActionResult res = new EmptyResult();
			if (HasCreditsToPerformAction(@"CompanyRegistrationConfirmationManagementBulkAction.SaveSearchAjax"))
			{
				if (this.ExecuteBeforeActionMetaAction(@"SaveSearchAjax"))
				{
					res = SaveSearchAjaxInternal();
					this.ExecuteAfterActionMetaAction(@"SaveSearchAjax");
					
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + @".CompanyRegistrationConfirmationManagementBulkAction.SaveSearchAjax", @"CompanyRegistrationConfirmationManagementBulkAction", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage(@"SaveSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        res = View(ViewName, Model);
                    }
                }
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					
					this.InitializeElements();
					res = View(ViewName, Model);
				}
			}

			return res;
		}
		
		
		/// <summary>
		/// Writes the ten search and paging values into the model, in the same way as the paging
		/// actions. Null arguments clear the matching model values.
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
			Model.SearchCriteria.Value.Name.Value = _saveSearchAjaxName;
			Model.SearchCriteria.Value.State.Value = _saveSearchAjaxState;
		}
		
		
		
		/// <summary>
		/// Binds only the free-text words and the advanced-parameters flag. Paging, order, name and
		/// state are not request arguments of this action.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post | HttpVerbs.Get)]
		public ActionResult QuickSearchAjax(Models.CompanyRegistrationConfirmationManagementBulkActionPerspectiveEnum? perspective, Models.CompanyRegistrationConfirmationManagementBulkActionInitActionEnum? currentInitAction, System.String allWords2Search, System.Boolean? displayAdvancedParams)
		{
			_currentPerspective = perspective;
			_quickSearchAjaxAllWords2Search = allWords2Search;
			_quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			if (ModelStorageEnabled)
			{
				this.ProcessQuickSearchAjaxBoundArguments();

				this.UpdateCurrentContextUrl();
			}

			ActionResult res = new EmptyResult();
			if (HasCreditsToPerformAction(@"CompanyRegistrationConfirmationManagementBulkAction.QuickSearchAjax"))
			{
				if (this.ExecuteBeforeActionMetaAction(@"QuickSearchAjax"))
				{
					res = QuickSearchAjaxInternal();
					this.ExecuteAfterActionMetaAction(@"QuickSearchAjax");
					
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + @".CompanyRegistrationConfirmationManagementBulkAction.QuickSearchAjax", @"CompanyRegistrationConfirmationManagementBulkAction", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage(@"QuickSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        res = View(ViewName, Model);
                    }
                }
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					
					this.InitializeElements();
					res = View(ViewName, Model);
				}
			}

			return res;
		}
		
		
		/// <summary>
		/// Only these two model values change. The page number, indices, paging style, order, name,
		/// state and SearchExecuted stay as the model already held them.
		/// </summary>
		protected virtual void ProcessQuickSearchAjaxBoundArguments()
		{
			Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
			Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
		}
	}
}
