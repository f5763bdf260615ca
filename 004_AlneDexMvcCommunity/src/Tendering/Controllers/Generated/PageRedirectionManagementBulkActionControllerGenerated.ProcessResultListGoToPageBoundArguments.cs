/*
 * Handles the search actions of the page-redirection bulk-action screen: reset, save, quick search
 * and advanced search, plus copying go-to-page arguments into the model. Each public action first
 * stores its request arguments in per-action fields. When model storage is enabled it copies them
 * into the model at once; when there is no model it builds one and passes its bound-arguments
 * method to InitializeModel so the values land on the new model. Every action then runs the same
 * guarded sequence: credit check, before-action meta action, the matching Internal method,
 * after-action meta action, and a credit charge on success. When a check fails, a message is
 * added, and only non-AJAX requests get the full view back.
 */
using AlneDex.Services.Community.Contracts.Tendering;
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Expressions;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Common.Messaging;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.MetaModels;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.Services.Community.Contracts.Common;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class PageRedirectionManagementBulkActionControllerGenerated :  CommunityManagementControllerBase<PageRedirectionManagementBulkActionModel>
    {

        /// <summary>
        /// Copies every stored go-to-page argument into the model and its search criteria, one to
        /// one, so the result list can be rebuilt for the requested page with the same filters and
        /// ordering.
        /// </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments()
		{
			// Assignments are unconditional, so a null stored value clears the matching model
			// value rather than keeping the old one. Model and Model.SearchCriteria.Value must
			// already exist, or these lines throw.
			this.Model.SearchCriteria.Value.AllWords2Search.Value = this._resultListGoToPageAllWords2Search;
			this.Model.PageNumber.Value = this._resultListGoToPagePageNumber;
			this.Model.SearchCriteria.Value.StartIdx.Value = this._resultListGoToPageStartIdx;
			this.Model.SearchCriteria.Value.EndIdx.Value = this._resultListGoToPageEndIdx;
			this.Model.CurrentPagingStyle.Value = this._resultListGoToPageCurrentPagingStyle;
			this.Model.DisplayAdvancedParams.Value = this._resultListGoToPageDisplayAdvancedParams;
			this.Model.SearchCriteria.Value.OrderParam.Value = this._resultListGoToPageOrderParam;
			this.Model.SearchExecuted.Value = this._resultListGoToPageSearchExecuted;
			this.Model.SearchCriteria.Value.Id.Value = this._resultListGoToPageId;
			this.Model.SearchCriteria.Value.Title.Value = this._resultListGoToPageTitle;
			this.Model.SearchCriteria.Value.ActiveFrom.Value = this._resultListGoToPageActiveFrom;
			this.Model.SearchCriteria.Value.ActiveUntil.Value = this._resultListGoToPageActiveUntil;
			this.Model.SearchCriteria.Value.Status.Value = this._resultListGoToPageStatus;
		}
		
		// Actions...
        
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResetSearchAjax(PageRedirectionManagementBulkActionPerspectiveEnum? perspective, PageRedirectionManagementBulkActionInitActionEnum? currentInitAction)
        {  
			// The perspective is recorded before anything else so that model initialization and
			// later steps see the one sent with this request.
			this._currentPerspective = perspective;
            
            // This block only runs when nothing supplies an existing model. In that case it builds
            // a fresh one; otherwise the current model is reused untouched.
            if (!this.ModelStorageEnabled && this.Model == null) 
			{   
				if (!this._currentPerspective.HasValue)
				{
					this._currentPerspective = perspective;
				}

                this._currentInitAction = currentInitAction;
                // The null bound-arguments delegate means reset applies no request values, so the
                // new model keeps whatever defaults InitializeModel gives it.
                InitializeModel(
					false,
                    null,
                    null,
                    null);

                // The page title comes from the screen-label lookup for this screen code, keyed by
                // the literal sentence passed here.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Page Redirection Bulk Action"));
            }

            // EmptyResult is what an AJAX request receives when the credit or before-action check
            // fails, since only non-AJAX requests replace it with a view.
            ActionResult result = new EmptyResult();
            // The credit key is the bare action name, without the screen-code prefix used when the
            // credit is charged below.
            if (HasCreditsToPerformAction("PageRedirectionManagementBulkAction.ResetSearchAjax"))
            {
            
                if (this.ExecuteBeforeActionMetaAction("ResetSearchAjax"))
                {
                    // The after-action meta action runs whenever the internal method returns,
                    // whether or not it succeeded; only the credit charge waits on
                    // IsActionSuccesful.
                    result = this.ResetSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("ResetSearchAjax");
                    if (this.IsActionSuccesful())
                    {
                        // The charged key is prefixed with the screen code. For a screen code S it
                        // reads "S.PageRedirectionManagementBulkAction.ResetSearchAjax", with the
                        // controller name and "Community" passed alongside.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".PageRedirectionManagementBulkAction.ResetSearchAjax", "PageRedirectionManagementBulkAction", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
                    // A non-AJAX caller needs a whole page to show the failure message, so the
                    // elements are initialized and the view is rendered from the current model.
                    if (!Request.IsAjaxRequest())
                    {   
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // This branch is taken when HasCreditsToPerformAction returns false. The internal
                // method and both meta actions are skipped entirely.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {   
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            
            return result;
        }

		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult SaveSearchAjax(PageRedirectionManagementBulkActionPerspectiveEnum? perspective, PageRedirectionManagementBulkActionInitActionEnum? currentInitAction, String popupModelKey, String allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, SearchOrderParamDataContract? orderParam, bool? searchExecuted, long? id, String title, String activeFrom, String activeUntil, RedirectionStatusDataContract? status)
        {  
			this._currentPerspective = perspective;
            
			// Each argument goes into a field reserved for this action, so
			// ProcessSaveSearchAjaxBoundArguments can read it later. That may happen either right
			// away or as a callback from InitializeModel.
			this._saveSearchAjaxPopupModelKey = popupModelKey;
			this._saveSearchAjaxAllWords2Search = allWords2Search;
			this._saveSearchAjaxPageNumber = pageNumber;
			this._saveSearchAjaxStartIdx = startIdx;
			this._saveSearchAjaxEndIdx = endIdx;
			this._saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
			this._saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			this._saveSearchAjaxOrderParam = orderParam;
			this._saveSearchAjaxSearchExecuted = searchExecuted;
			this._saveSearchAjaxId = id;
			this._saveSearchAjaxTitle = title;
		    
			// Dates arrive as text and are parsed with DateTime.TryParse using the current
			// culture. A null, empty or unparseable value such as "abc" becomes null, which clears
			// the date filter when it is applied.
			DateTime dtActiveFrom;
			if (DateTime.TryParse(activeFrom, out dtActiveFrom))				
			{
				this._saveSearchAjaxActiveFrom = dtActiveFrom;
			}
			else
			{
				this._saveSearchAjaxActiveFrom = null;
			}
		    
			DateTime dtActiveUntil;
			if (DateTime.TryParse(activeUntil, out dtActiveUntil))				
			{
				this._saveSearchAjaxActiveUntil = dtActiveUntil;
			}
			else
			{
				this._saveSearchAjaxActiveUntil = null;
			}
			this._saveSearchAjaxStatus = status;

			// With model storage enabled, the request values are applied to the stored model
			// immediately, and the context URL is refreshed to reflect the new state. This happens
			// before the credit check, so the model keeps these values even if the action is later
			// refused.
			if (this.ModelStorageEnabled)
            {
                this.ProcessSaveSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            
            // When storage is off and there is no model, the bound-arguments method is handed to
            // InitializeModel instead. The request values then reach the newly built model;
            // calling it directly here would dereference a null model.
            if (!this.ModelStorageEnabled && this.Model == null) 
			{   
				if (!this._currentPerspective.HasValue)
				{
					this._currentPerspective = perspective;
				}

                this._currentInitAction = currentInitAction;
                InitializeModel(
					false,
                    ProcessSaveSearchAjaxBoundArguments,
                    null,
                    null);

                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Page Redirection Bulk Action"));
            }

            ActionResult result = new EmptyResult();
            // The refusal paths below render the view from a model that already carries this
            // request's criteria, so a non-AJAX user sees the submitted search values alongside
            // the message.
            if (HasCreditsToPerformAction("PageRedirectionManagementBulkAction.SaveSearchAjax"))
            {
            
                if (this.ExecuteBeforeActionMetaAction("SaveSearchAjax"))
                {
                    // The internal method supplies the actual response; this wrapper only decides
                    // whether it runs and whether a credit is charged afterwards.
                    result = this.SaveSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("SaveSearchAjax");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".PageRedirectionManagementBulkAction.SaveSearchAjax", "PageRedirectionManagementBulkAction", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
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
		/// Mirrors the go-to-page copy, but reads the save-search fields. All thirteen model values
		/// are overwritten, including with null where the request omitted them.
		/// </summary>
		protected virtual void ProcessSaveSearchAjaxBoundArguments()
		{
			this.Model.SearchCriteria.Value.AllWords2Search.Value = this._saveSearchAjaxAllWords2Search;
			this.Model.PageNumber.Value = this._saveSearchAjaxPageNumber;
			this.Model.SearchCriteria.Value.StartIdx.Value = this._saveSearchAjaxStartIdx;
			this.Model.SearchCriteria.Value.EndIdx.Value = this._saveSearchAjaxEndIdx;
			this.Model.CurrentPagingStyle.Value = this._saveSearchAjaxCurrentPagingStyle;
			this.Model.DisplayAdvancedParams.Value = this._saveSearchAjaxDisplayAdvancedParams;
			this.Model.SearchCriteria.Value.OrderParam.Value = this._saveSearchAjaxOrderParam;
			this.Model.SearchExecuted.Value = this._saveSearchAjaxSearchExecuted;
			this.Model.SearchCriteria.Value.Id.Value = this._saveSearchAjaxId;
			this.Model.SearchCriteria.Value.Title.Value = this._saveSearchAjaxTitle;
			// These hold the already-parsed dates, so a text that could not be parsed arrives here
			// as null.
			this.Model.SearchCriteria.Value.ActiveFrom.Value = this._saveSearchAjaxActiveFrom;
			this.Model.SearchCriteria.Value.ActiveUntil.Value = this._saveSearchAjaxActiveUntil;
			this.Model.SearchCriteria.Value.Status.Value = this._saveSearchAjaxStatus;
		}
        
		/// <summary>
		/// Quick search takes only the free-text words and the advanced-parameters flag; all other
		/// criteria stay as they are in the model.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult QuickSearchAjax(PageRedirectionManagementBulkActionPerspectiveEnum? perspective, PageRedirectionManagementBulkActionInitActionEnum? currentInitAction, String allWords2Search, bool? displayAdvancedParams)
        {  
			this._currentPerspective = perspective;
            
			this._quickSearchAjaxAllWords2Search = allWords2Search;
			this._quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;

            // This is the same apply-now-or-on-initialization choice as in the save action, but
            // only the two quick-search values are involved.
            if (this.ModelStorageEnabled)
            {
                this.ProcessQuickSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            
            if (!this.ModelStorageEnabled && this.Model == null) 
			{   
				if (!this._currentPerspective.HasValue)
				{
					this._currentPerspective = perspective;
				}

                this._currentInitAction = currentInitAction;
                // Passing the quick-search method means a freshly built model gets only the
                // free-text words and the flag. Paging, ordering and filters keep their initial
                // values.
                InitializeModel(
					false,
                    ProcessQuickSearchAjaxBoundArguments,
                    null,
                    null);

                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Page Redirection Bulk Action"));
            }

            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("PageRedirectionManagementBulkAction.QuickSearchAjax"))
            {
            
                if (this.ExecuteBeforeActionMetaAction("QuickSearchAjax"))
                {
                    result = this.QuickSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("QuickSearchAjax");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".PageRedirectionManagementBulkAction.QuickSearchAjax", "PageRedirectionManagementBulkAction", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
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
		/// Only two values are written, so an earlier page number, order or date filter survives a
		/// quick search when the model is reused.
		/// </summary>
		protected virtual void ProcessQuickSearchAjaxBoundArguments()
		{
			this.Model.SearchCriteria.Value.AllWords2Search.Value = this._quickSearchAjaxAllWords2Search;
			this.Model.DisplayAdvancedParams.Value = this._quickSearchAjaxDisplayAdvancedParams;
		}

		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult AdvancedSearchAjax(PageRedirectionManagementBulkActionPerspectiveEnum? perspective, PageRedirectionManagementBulkActionInitActionEnum? currentInitAction, String allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, SearchOrderParamDataContract? orderParam, bool? searchExecuted, long? id, String title, String activeFrom, String activeUntil, RedirectionStatusDataContract? status)
        {  
			// Advanced search accepts the same set of criteria as saving a search, except for the
			// popup model key, and stores them in its own fields.
			this._currentPerspective = perspective;
            
			this._advancedSearchAjaxAllWords2Search = allWords2Search;
			this._advancedSearchAjaxPageNumber = pageNumber;
			this._advancedSearchAjaxStartIdx = startIdx;
			this._advancedSearchAjaxEndIdx = endIdx;
			this._advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
			this._advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			this._advancedSearchAjaxOrderParam = orderParam;
			this._advancedSearchAjaxSearchExecuted = searchExecuted;
			this._advancedSearchAjaxId = id;
			this._advancedSearchAjaxTitle = title;
		    
			// An empty date box gives null here, which removes that bound from the search once the
			// arguments are applied.
			DateTime dtActiveFrom;
			if (DateTime.TryParse(activeFrom, out dtActiveFrom))				
			{
				this._advancedSearchAjaxActiveFrom = dtActiveFrom;
			}
			else
			{
				this._advancedSearchAjaxActiveFrom = null;
			}
		    
			DateTime dtActiveUntil;
			if (DateTime.TryParse(activeUntil, out dtActiveUntil))				
			{
				this._advancedSearchAjaxActiveUntil = dtActiveUntil;
			}
			else
			{
				this._advancedSearchAjaxActiveUntil = null;
			}
			this._advancedSearchAjaxStatus = status;

			// When model storage is enabled, all thirteen advanced criteria are written to the
			// stored model before the credit and meta-action checks run.
			if (this.ModelStorageEnabled)
            {
                this.ProcessAdvancedSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            
            if (!this.ModelStorageEnabled && this.Model == null) 
			{   
				if (!this._currentPerspective.HasValue)
				{
					this._currentPerspective = perspective;
				}

                this._currentInitAction = currentInitAction;
                // On a new model, InitializeModel calls ProcessAdvancedSearchAjaxBoundArguments to
                // apply the criteria, and this method reads the _advancedSearchAjax fields set
                // above.
                InitializeModel(
					false,
                    ProcessAdvancedSearchAjaxBoundArguments,
                    null,
                    null);

                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Page Redirection Bulk Action"));
            }

            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("PageRedirectionManagementBulkAction.AdvancedSearchAjax"))
            {
            
                if (this.ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
                {
                    // The matching meta-action name is used for before and after, so hooks
                    // registered for "AdvancedSearchAjax" wrap this call.
                    result = this.AdvancedSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("AdvancedSearchAjax");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".PageRedirectionManagementBulkAction.AdvancedSearchAjax", "PageRedirectionManagementBulkAction", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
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
            
            // This is either the internal method's result, a full view for refused non-AJAX
            // requests, or an EmptyResult for refused AJAX requests.
            return result;
        }
    }
}
