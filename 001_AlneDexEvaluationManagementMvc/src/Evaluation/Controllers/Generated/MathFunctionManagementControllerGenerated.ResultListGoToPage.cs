/*
 * Serves four GET actions of the math function management screen: moving to another page of the
 * result list, resetting the search, saving the search and running a quick search. Each action
 * first copies its query arguments into per-action fields, then moves them into the model through
 * a matching bound-arguments method. That copy happens at once when model storage is enabled, or
 * as a callback while a fresh model is built when storage is disabled and no model exists yet.
 * Every action then runs the same gate of a credit check, the before-action meta action, its
 * Internal method, the after-action meta action, and a credit charge on success.
 */
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using Fenlalio.CommonLibrary.Common.Text;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.MvcLib.AppManagement;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
    using Fenlalio.CommonLibrary.MvcLib.Providers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.HtmlExtensions;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    
    
    public abstract partial class MathFunctionManagementControllerGenerated : EvaluationManagementManagementControllerBase<AlneDex.EvaluationManagement.Mvc.Evaluation.Models.MathFunctionManagementModel>
    {
        /// <summary>
        /// Paging action; every argument is nullable, so any value left out of the query string
        /// reaches the model as null rather than failing binding.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ResultListGoToPage(
                    Nullable<AlneDex.EvaluationManagement.Mvc.Evaluation.Models.MathFunctionManagementPerspectiveEnum> perspective, 
                    string allWords2Search, 
                    Nullable<int> pageNumber, 
                    Nullable<long> startIdx, 
                    Nullable<long> endIdx, 
                    Nullable<int> currentPagingStyle, 
                    Nullable<bool> displayAdvancedParams, 
                    Nullable<AlneDex.Services.Marketplace.Contracts.TenderingSupport.MathFunctionSearchOrderParamDataContract> orderParam, 
                    Nullable<bool> searchExecuted, 
                    string label, 
                    Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.TemplateSharingTypeDataContract> templateSharingType)
        {
            // The arguments are parked in fields because the bound-arguments method may run later,
            // as a callback inside InitializeModel, after this method's parameters are no longer
            // in reach.
            _currentPerspective = perspective;
            _resultListGoToPageAllWords2Search = allWords2Search;
            _resultListGoToPagePageNumber = pageNumber;
            _resultListGoToPageStartIdx = startIdx;
            _resultListGoToPageEndIdx = endIdx;
            _resultListGoToPageCurrentPagingStyle = currentPagingStyle;
            _resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
            _resultListGoToPageOrderParam = orderParam;
            _resultListGoToPageSearchExecuted = searchExecuted;
            _resultListGoToPageLabel = label;
            _resultListGoToPageTemplateSharingType = templateSharingType;
            // With storage enabled the model is expected to be loaded already, so the arguments
            // are written into it directly and the current context URL is refreshed to this
            // request.
            if (this.ModelStorageEnabled)
            {
                this.ProcessResultListGoToPageBoundArguments();
				UpdateCurrentContextUrl();
            }
			if (!this.ModelStorageEnabled)
			{
				if (Model == null)
				{
					if (!_currentPerspective.HasValue)
					{
						_currentPerspective = perspective;
					}
					// Set only in this action, not in the other three, and before InitializeModel
					// so the flag is in place while the model is built.
					AvoidCallingInitTransaction = true;
					// The callback lets InitializeModel apply this request's paging and search
					// values to the newly built model.
					InitializeModel(false, this.ProcessResultListGoToPageBoundArguments);
					// Set after InitializeModel because Model is null until that call returns.
					Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Math Function Management"));
				}
			}
            // Stays empty when a check fails on an AJAX request, so the AJAX caller gets no body
            // and relies on the added message.
            ActionResult result = new EmptyResult();
			// The credit key joins the controller and action names, here
			// "MathFunctionManagement.ResultListGoToPage".
			if (HasCreditsToPerformAction("MathFunctionManagement.ResultListGoToPage") == true)
			{
				if (ExecuteBeforeActionMetaAction("ResultListGoToPage"))
				{
					result = this.ResultListGoToPageInternal();
					// Runs whenever the Internal method returns, whether or not the action
					// succeeded; only the credit charge below depends on success.
					this.ExecuteAfterActionMetaAction("ResultListGoToPage");
					if (this.IsActionSuccesful())
					{
						// The charge key is prefixed with ScreenCode, so a screen code of "S1"
						// gives "S1.MathFunctionManagement.ResultListGoToPage".
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".MathFunctionManagement.ResultListGoToPage", "MathFunctionManagement", "EvaluationManagement");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
					if (!Request.IsAjaxRequest())
					{
						// A failed non-AJAX request re-renders the full screen, so its elements
						// are prepared before the view is built from the current model.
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
        /// Called with the Default perspective and nulls, so with storage enabled every search and
        /// paging field in the model is overwritten with null.
        /// </summary>
        public ActionResult ResultListGoToPage()
        {
            return this.ResultListGoToPage(AlneDex.EvaluationManagement.Mvc.Evaluation.Models.MathFunctionManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null);
        }
        
        /// <summary>
        /// Virtual so a derived controller can change how the parked arguments map onto the model;
        /// the perspective is not part of it and stays in _currentPerspective.
        /// </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;
            // Page number, paging style, advanced-parameter flag and search-executed flag live on
            // the model itself, while the words, index range, order, label and sharing type go
            // into SearchCriteria.
            Model.PageNumber.Value = _resultListGoToPagePageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _resultListGoToPageStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _resultListGoToPageEndIdx;
            Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _resultListGoToPageOrderParam;
            Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted;
            Model.SearchCriteria.Value.Label.Value = _resultListGoToPageLabel;
            Model.SearchCriteria.Value.TemplateSharingType.Value = _resultListGoToPageTemplateSharingType;
        }
        
        /// <summary>
        /// Takes only the perspective, so it has no argument fields and no bound-arguments step,
        /// and it does not update the current context URL.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ResetSearchAjax(
                    Nullable<AlneDex.EvaluationManagement.Mvc.Evaluation.Models.MathFunctionManagementPerspectiveEnum> perspective)
        {
            _currentPerspective = perspective;
			if (!this.ModelStorageEnabled)
			{
				if (Model == null)
				{
					if (!_currentPerspective.HasValue)
					{
						_currentPerspective = perspective;
					}
					// No callback is passed because there are no request values to apply to the
					// new model.
					InitializeModel(false);
					Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Math Function Management"));
				}
			}
            ActionResult result = new EmptyResult();
			// Uses the same credit, meta-action and failure handling as the paging action, keyed
			// on "ResetSearchAjax".
			if (HasCreditsToPerformAction("MathFunctionManagement.ResetSearchAjax") == true)
			{
				if (ExecuteBeforeActionMetaAction("ResetSearchAjax"))
				{
					result = this.ResetSearchAjaxInternal();
					this.ExecuteAfterActionMetaAction("ResetSearchAjax");
					if (this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".MathFunctionManagement.ResetSearchAjax", "MathFunctionManagement", "EvaluationManagement");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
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
        /// Falls back to the Default perspective when no perspective is supplied.
        /// </summary>
        public ActionResult ResetSearchAjax()
        {
            return this.ResetSearchAjax(AlneDex.EvaluationManagement.Mvc.Evaluation.Models.MathFunctionManagementPerspectiveEnum.Default);
        }
        
        /// <summary>
        /// Takes the same search and paging arguments as the paging action, plus a popup model key.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SaveSearchAjax(
                    Nullable<AlneDex.EvaluationManagement.Mvc.Evaluation.Models.MathFunctionManagementPerspectiveEnum> perspective, 
                    string popupModelKey, 
                    string allWords2Search, 
                    Nullable<int> pageNumber, 
                    Nullable<long> startIdx, 
                    Nullable<long> endIdx, 
                    Nullable<int> currentPagingStyle, 
                    Nullable<bool> displayAdvancedParams, 
                    Nullable<AlneDex.Services.Marketplace.Contracts.TenderingSupport.MathFunctionSearchOrderParamDataContract> orderParam, 
                    Nullable<bool> searchExecuted, 
                    string label, 
                    Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.TemplateSharingTypeDataContract> templateSharingType)
        {
            _currentPerspective = perspective;
            // The popup model key is kept only in its field; ProcessSaveSearchAjaxBoundArguments
            // below does not copy it into the model.
            _saveSearchAjaxPopupModelKey = popupModelKey;
            _saveSearchAjaxAllWords2Search = allWords2Search;
            _saveSearchAjaxPageNumber = pageNumber;
            _saveSearchAjaxStartIdx = startIdx;
            _saveSearchAjaxEndIdx = endIdx;
            _saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _saveSearchAjaxOrderParam = orderParam;
            _saveSearchAjaxSearchExecuted = searchExecuted;
            _saveSearchAjaxLabel = label;
            _saveSearchAjaxTemplateSharingType = templateSharingType;
            if (this.ModelStorageEnabled)
            {
                this.ProcessSaveSearchAjaxBoundArguments();
				UpdateCurrentContextUrl();
            }
			if (!this.ModelStorageEnabled)
			{
				if (Model == null)
				{
					if (!_currentPerspective.HasValue)
					{
						_currentPerspective = perspective;
					}
					// Unlike the paging action, AvoidCallingInitTransaction is not set before the
					// model is built here.
					InitializeModel(false, this.ProcessSaveSearchAjaxBoundArguments);
					Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Math Function Management"));
				}
			}
            ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("MathFunctionManagement.SaveSearchAjax") == true)
			{
				if (ExecuteBeforeActionMetaAction("SaveSearchAjax"))
				{
					result = this.SaveSearchAjaxInternal();
					this.ExecuteAfterActionMetaAction("SaveSearchAjax");
					if (this.IsActionSuccesful())
					{
						// Charged under "SaveSearchAjax" with the ScreenCode prefix, only when
						// IsActionSuccesful reports success after SaveSearchAjaxInternal.
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".MathFunctionManagement.SaveSearchAjax", "MathFunctionManagement", "EvaluationManagement");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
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
        /// Passes twelve values, the Default perspective and eleven nulls, one for each argument of
        /// the full overload, popup key included.
        /// </summary>
        public ActionResult SaveSearchAjax()
        {
            return this.SaveSearchAjax(AlneDex.EvaluationManagement.Mvc.Evaluation.Models.MathFunctionManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null);
        }
        
        /// <summary>
        /// Writes the same fields as the paging version, reading from the save-search fields
        /// instead.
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
            Model.SearchCriteria.Value.Label.Value = _saveSearchAjaxLabel;
            Model.SearchCriteria.Value.TemplateSharingType.Value = _saveSearchAjaxTemplateSharingType;
        }

        /// <summary>
        /// Binds only the search words and the advanced-parameter flag, so paging, order, label and
        /// sharing type keep whatever the model already holds.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult QuickSearchAjax(
                    Nullable<AlneDex.EvaluationManagement.Mvc.Evaluation.Models.MathFunctionManagementPerspectiveEnum> perspective, 
                    string allWords2Search, 
                    Nullable<bool> displayAdvancedParams)
        {
            _currentPerspective = perspective;
            _quickSearchAjaxAllWords2Search = allWords2Search;
            _quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            // With storage enabled, only the two quick-search fields in the existing model are
            // replaced before the Internal method runs.
            if (this.ModelStorageEnabled)
            {
                this.ProcessQuickSearchAjaxBoundArguments();
				UpdateCurrentContextUrl();
            }
			if (!this.ModelStorageEnabled)
			{
				if (Model == null)
				{
					if (!_currentPerspective.HasValue)
					{
						_currentPerspective = perspective;
					}
					// On a fresh model, only the words and the advanced flag are applied; the
					// other search fields keep the values InitializeModel gave them.
					InitializeModel(false, this.ProcessQuickSearchAjaxBoundArguments);
					Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Math Function Management"));
				}
			}
            ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("MathFunctionManagement.QuickSearchAjax") == true)
			{
				if (ExecuteBeforeActionMetaAction("QuickSearchAjax"))
				{
					// QuickSearchAjaxInternal produces the result; this wrapper only adds the
					// credit and meta-action handling around it.
					result = this.QuickSearchAjaxInternal();
					this.ExecuteAfterActionMetaAction("QuickSearchAjax");
					if (this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".MathFunctionManagement.QuickSearchAjax", "MathFunctionManagement", "EvaluationManagement");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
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
        
        public ActionResult QuickSearchAjax()
        {
            // A call without arguments sets the search words and the advanced flag to null.
            return this.QuickSearchAjax(AlneDex.EvaluationManagement.Mvc.Evaluation.Models.MathFunctionManagementPerspectiveEnum.Default, null, null);
        }
        
        /// <summary>
        /// Virtual like the other bound-arguments methods, so a derived controller can bind further
        /// quick-search fields.
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
            Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
        }
    }
}
