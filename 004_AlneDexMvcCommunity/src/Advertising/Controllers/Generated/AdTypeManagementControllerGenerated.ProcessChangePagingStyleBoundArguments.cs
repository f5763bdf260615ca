/*
 * Handles four ad type management actions: jumping to a result page, resetting, saving and
 * quick-running a search. Each full action copies its request arguments into per-action fields and
 * pushes them into the model. This happens at once when model storage is enabled, or through the
 * callback given to InitializeModel when storage is off and no model exists yet. Every action then
 * runs the same gate: a credit check, a before-action meta action, the matching Internal method,
 * an after-action meta action, and a credit charge only when the action succeeded. Each
 * parameterless overload calls its full version with the Default perspective and nulls. The
 * Process…BoundArguments methods write straight into Model, so a model must exist before any of
 * them runs.
 */
using Newtonsoft.Json;
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Mvc.Community.Base;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Advertising;
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
	public abstract partial class AdTypeManagementControllerGenerated : CommunityManagementControllerBase<AdTypeManagementModel>
	{
		/// <summary>
		/// Copies the eleven _changePagingStyle fields into the model's search criteria and paging
		/// state. A null field is assigned like any other value, so it replaces whatever the model
		/// held. Model and Model.SearchCriteria.Value must already be set.
		/// </summary>
		protected virtual void ProcessChangePagingStyleBoundArguments()
		{
			this.Model.SearchCriteria.Value.AllWords2Search.Value = _changePagingStyleAllWords2Search;
			this.Model.PageNumber.Value = _changePagingStylePageNumber;
			this.Model.SearchCriteria.Value.StartIdx.Value = _changePagingStyleStartIdx;
			this.Model.SearchCriteria.Value.EndIdx.Value = _changePagingStyleEndIdx;
			this.Model.CurrentPagingStyle.Value = _changePagingStyleCurrentPagingStyle;
			this.Model.DisplayAdvancedParams.Value = _changePagingStyleDisplayAdvancedParams;
			this.Model.SearchCriteria.Value.OrderParam.Value = _changePagingStyleOrderParam;
			this.Model.SearchExecuted.Value = _changePagingStyleSearchExecuted;
			this.Model.SearchCriteria.Value.Name.Value = _changePagingStyleName;
			this.Model.SearchCriteria.Value.Format.Value = _changePagingStyleFormat;
			this.Model.SearchCriteria.Value.DisplayTextOnly.Value = _changePagingStyleDisplayTextOnly;
		}
		
		/// <summary>
		/// Accepts both GET and POST, so a paging link and a posted form reach the same code.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ResultListGoToPage(
			Models.AdTypeManagementPerspectiveEnum? perspective
			,String allWords2Search
			,Int32? pageNumber
			,Int64? startIdx
			,Int64? endIdx
			,Int32? currentPagingStyle
			,Boolean? displayAdvancedParams
			,AdTypeSearchOrderParamDataContract? orderParam
			,Boolean? searchExecuted
			,String name
			,AdTypeFormatTypeDataContract? format
			,Boolean? displayTextOnly
		)
		{
			// The arguments are kept in fields because ProcessResultListGoToPageBoundArguments
			// takes no parameters. That lets the same method be called directly below or handed to
			// InitializeModel as a callback.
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
			_resultListGoToPageFormat = format;
			_resultListGoToPageDisplayTextOnly = displayTextOnly;
			// With storage enabled, the model is expected to exist already, since the
			// bound-arguments method dereferences Model. The arguments are applied to it and the
			// context URL is refreshed.
			if(this.ModelStorageEnabled)
			{
				ProcessResultListGoToPageBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			
			// A new model is built only when storage is off and none exists. If storage is off but
			// a model is already present, the request arguments are not applied to it at all.
			if(!this.ModelStorageEnabled && this.Model == null)
			{
				if(_currentPerspective == null)
				{
					_currentPerspective = perspective;
				}
				// Of the four actions here, only ResultListGoToPage sets
				// AvoidCallingInitTransaction before InitializeModel.
				this.AvoidCallingInitTransaction = true;
				// Passing ProcessResultListGoToPageBoundArguments as the callback lets the stored
				// arguments be written into the model that InitializeModel creates.
				this.InitializeModel(false, ProcessResultListGoToPageBoundArguments, null, null);
				// The page name comes from the screen label lookup for the current ScreenCode.
				this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Type Management"));
			}
			
			// This stays EmptyResult when the gate fails on an Ajax request, so the caller then
			// gets only the added messages and no view.
			ActionResult executionResult = new EmptyResult();
			
			// The credit check uses the key "AdTypeManagement.ResultListGoToPage" without the
			// ScreenCode prefix.
			if(HasCreditsToPerformAction("AdTypeManagement.ResultListGoToPage"))
			{
				if(this.ExecuteBeforeActionMetaAction("ResultListGoToPage"))
				{
					executionResult = ResultListGoToPageInternal();
					this.ExecuteAfterActionMetaAction("ResultListGoToPage");
					// Credits are charged only after the Internal method and the after-action meta
					// action have run, and only if the action reports success.
					if(IsActionSuccesful())
					{
						// The charged key is prefixed with ScreenCode. For example, ScreenCode
						// "S1" gives "S1.AdTypeManagement.ResultListGoToPage".
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AdTypeManagement.ResultListGoToPage", "AdTypeManagement", "Community");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
					// A non-Ajax request gets the full view rendered again with the failure
					// message. InitializeElements runs first so the view has its elements.
					if(!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						executionResult = View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				// The insufficient-credits path mirrors the before-action failure path: a message
				// always, and a rendered view only for non-Ajax requests.
				this.AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					executionResult = View(this.ViewName, this.Model);
				}
			}
			
			return executionResult;
		}
		
		/// <summary>
		/// Calls the full overload with the Default perspective and null for all eleven search and
		/// paging arguments. Through the bound-arguments step, those nulls are then written into
		/// the model.
		/// </summary>
		public ActionResult ResultListGoToPage()
		{
			return ResultListGoToPage(
				Models.AdTypeManagementPerspectiveEnum.Default
				,null
				,null
				,null
				,null
				,null
				,null
				,null
				,null
				,null
				,null
				,null
			);
		}

		/// <summary>
		/// Writes the _resultListGoToPage fields into the model. It runs either directly or as the
		/// InitializeModel callback, so it must not assume which of the two called it.
		/// </summary>
		protected virtual void ProcessResultListGoToPageBoundArguments()
		{
			this.Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;
			this.Model.PageNumber.Value = _resultListGoToPagePageNumber;
			this.Model.SearchCriteria.Value.StartIdx.Value = _resultListGoToPageStartIdx;
			this.Model.SearchCriteria.Value.EndIdx.Value = _resultListGoToPageEndIdx;
			this.Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle;
			this.Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams;
			this.Model.SearchCriteria.Value.OrderParam.Value = _resultListGoToPageOrderParam;
			this.Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted;
			this.Model.SearchCriteria.Value.Name.Value = _resultListGoToPageName;
			this.Model.SearchCriteria.Value.Format.Value = _resultListGoToPageFormat;
			this.Model.SearchCriteria.Value.DisplayTextOnly.Value = _resultListGoToPageDisplayTextOnly;
		}
		
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ResetSearchAjax(
			Models.AdTypeManagementPerspectiveEnum? perspective
		)
		{
			// Only the perspective is bound here. There are no per-action fields, no callback is
			// passed to InitializeModel, and the context URL is not updated.
			_currentPerspective = perspective;
			if(!this.ModelStorageEnabled && this.Model == null)
			{
				if(_currentPerspective == null)
				{
					_currentPerspective = perspective;
				}
				// The null callback means the newly built model receives no request arguments from
				// this action.
				this.InitializeModel(false, null, null, null);
				this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Type Management"));
			}
			
			ActionResult executionResult = new EmptyResult();
			
			// Same gate as the other actions, keyed "AdTypeManagement.ResetSearchAjax" for the
			// check and ScreenCode-prefixed for the charge.
			if(HasCreditsToPerformAction("AdTypeManagement.ResetSearchAjax"))
			{
				if(this.ExecuteBeforeActionMetaAction("ResetSearchAjax"))
				{
					executionResult = ResetSearchAjaxInternal();
					this.ExecuteAfterActionMetaAction("ResetSearchAjax");
					if(IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AdTypeManagement.ResetSearchAjax", "AdTypeManagement", "Community");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
					if(!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						executionResult = View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					executionResult = View(this.ViewName, this.Model);
				}
			}
			
			return executionResult;
		}
		
		/// <summary>
		/// Runs the reset with the Default perspective.
		/// </summary>
		public ActionResult ResetSearchAjax()
		{
			return ResetSearchAjax(
				Models.AdTypeManagementPerspectiveEnum.Default
			);
		}
		
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult SaveSearchAjax(
			Models.AdTypeManagementPerspectiveEnum? perspective
			,String popupModelKey
			,String allWords2Search
			,Int32? pageNumber
			,Int64? startIdx
			,Int64? endIdx
			,Int32? currentPagingStyle
			,Boolean? displayAdvancedParams
			,AdTypeSearchOrderParamDataContract? orderParam
			,Boolean? searchExecuted
			,String name
			,AdTypeFormatTypeDataContract? format
			,Boolean? displayTextOnly
		)
		{
			// popupModelKey is stored in its own field. ProcessSaveSearchAjaxBoundArguments does
			// not copy it into the model, so only code that reads _saveSearchAjaxPopupModelKey
			// sees it.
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
			_saveSearchAjaxFormat = format;
			_saveSearchAjaxDisplayTextOnly = displayTextOnly;
			// As in ResultListGoToPage, the arguments reach an existing stored model here, or a
			// newly created one through the callback below.
			if(this.ModelStorageEnabled)
			{
				ProcessSaveSearchAjaxBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			
			if(!this.ModelStorageEnabled && this.Model == null)
			{
				if(_currentPerspective == null)
				{
					_currentPerspective = perspective;
				}
				this.InitializeModel(false, ProcessSaveSearchAjaxBoundArguments, null, null);
				this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Type Management"));
			}
			
			ActionResult executionResult = new EmptyResult();
			
			// The credit key names SaveSearchAjax, so saving is counted separately from paging or
			// quick search.
			if(HasCreditsToPerformAction("AdTypeManagement.SaveSearchAjax"))
			{
				if(this.ExecuteBeforeActionMetaAction("SaveSearchAjax"))
				{
					executionResult = SaveSearchAjaxInternal();
					this.ExecuteAfterActionMetaAction("SaveSearchAjax");
					if(IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AdTypeManagement.SaveSearchAjax", "AdTypeManagement", "Community");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
					if(!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						executionResult = View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					executionResult = View(this.ViewName, this.Model);
				}
			}
			
			return executionResult;
		}
		
		/// <summary>
		/// Passes the Default perspective followed by twelve nulls, one for popupModelKey and
		/// eleven for the search and paging values.
		/// </summary>
		public ActionResult SaveSearchAjax()
		{
			return SaveSearchAjax(
				Models.AdTypeManagementPerspectiveEnum.Default
				,null
				,null
				,null
				,null
				,null
				,null
				,null
				,null
				,null
				,null
				,null
				,null
			);
		}

		/// <summary>
		/// Mirrors ProcessResultListGoToPageBoundArguments but reads the _saveSearchAjax fields.
		/// </summary>
		protected virtual void ProcessSaveSearchAjaxBoundArguments()
		{
			this.Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
			this.Model.PageNumber.Value = _saveSearchAjaxPageNumber;
			this.Model.SearchCriteria.Value.StartIdx.Value = _saveSearchAjaxStartIdx;
			this.Model.SearchCriteria.Value.EndIdx.Value = _saveSearchAjaxEndIdx;
			this.Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
			this.Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
			this.Model.SearchCriteria.Value.OrderParam.Value = _saveSearchAjaxOrderParam;
			this.Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
			this.Model.SearchCriteria.Value.Name.Value = _saveSearchAjaxName;
			this.Model.SearchCriteria.Value.Format.Value = _saveSearchAjaxFormat;
			this.Model.SearchCriteria.Value.DisplayTextOnly.Value = _saveSearchAjaxDisplayTextOnly;
		}
		
		/// <summary>
		/// Binds only the free-text words and the advanced-parameters flag. Other search criteria
		/// in the model are left as they are.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult QuickSearchAjax(
			Models.AdTypeManagementPerspectiveEnum? perspective
			,String allWords2Search
			,Boolean? displayAdvancedParams
		)
		{
			_currentPerspective = perspective;
			_quickSearchAjaxAllWords2Search = allWords2Search;
			_quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			// With storage on, just these two values are written into the stored model before the
			// context URL is refreshed.
			if(this.ModelStorageEnabled)
			{
				ProcessQuickSearchAjaxBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			
			if(!this.ModelStorageEnabled && this.Model == null)
			{
				if(_currentPerspective == null)
				{
					_currentPerspective = perspective;
				}
				// ProcessQuickSearchAjaxBoundArguments is the callback here, so a new model starts
				// with the two quick-search values.
				this.InitializeModel(false, ProcessQuickSearchAjaxBoundArguments, null, null);
				this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Type Management"));
			}
			
			ActionResult executionResult = new EmptyResult();
			
			// The gate is the same as for the other actions, keyed
			// "AdTypeManagement.QuickSearchAjax".
			if(HasCreditsToPerformAction("AdTypeManagement.QuickSearchAjax"))
			{
				if(this.ExecuteBeforeActionMetaAction("QuickSearchAjax"))
				{
					executionResult = QuickSearchAjaxInternal();
					this.ExecuteAfterActionMetaAction("QuickSearchAjax");
					if(IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AdTypeManagement.QuickSearchAjax", "AdTypeManagement", "Community");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
					if(!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						executionResult = View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					executionResult = View(this.ViewName, this.Model);
				}
			}
			
			return executionResult;
		}
		
		/// <summary>
		/// Uses the Default perspective with null words and a null advanced-parameters flag.
		/// </summary>
		public ActionResult QuickSearchAjax()
		{
			return QuickSearchAjax(
				Models.AdTypeManagementPerspectiveEnum.Default
				,null
				,null
			);
		}
	}
}
