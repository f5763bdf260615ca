/*
 * Handles four evaluation matrix search requests: going to a result page, resetting, saving and
 * quick search. The non-reset actions also copy their query values into the screen model's search
 * criteria and paging state. Each action first stores its arguments in per-action fields. It then
 * applies them at once when model storage is enabled, or, when no model is loaded, passes the
 * matching bound-argument method to InitializeModel as a callback. After that, every action runs
 * the same sequence: credit check, before meta action, internal action, after meta action and, on
 * success, a credit view record.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ModelActions;
using Fenlalio.CommonLibrary.MvcLib.Storage;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.Services.Contracts.Data;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Mvc.Advanced;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;

using AlneDex.Mvc.Marketplace.TenderingSupport.Models;

using AlneDex.Services.Marketplace.Contracts.TenderingSupport;


namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    public abstract partial class EvaluationMatrixManagementControllerGenerated: EvaluationManagementManagementControllerBase<EvaluationMatrixManagementModel>
    {
        /// <summary>
        /// Copies the stored change paging style values into the model. Search words, start and end
        /// indexes, order and name go into SearchCriteria, while page number, paging style, the
        /// advanced-parameter flag and the search-executed flag go onto the model itself. Each
        /// assignment overwrites the current value, null included, so an absent value clears the
        /// field instead of keeping its old content. Model and its SearchCriteria value must
        /// already exist, since both are dereferenced without a check.
        /// </summary>
        protected virtual void ProcessChangePagingStyleBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = this._changePagingStyleAllWords2Search;
            Model.PageNumber.Value = this._changePagingStylePageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = this._changePagingStyleStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = this._changePagingStyleEndIdx;
            Model.CurrentPagingStyle.Value = this._changePagingStyleCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = this._changePagingStyleDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = this._changePagingStyleOrderParam;
            Model.SearchExecuted.Value = this._changePagingStyleSearchExecuted;
            Model.SearchCriteria.Value.Name.Value = this._changePagingStyleName;
        }
        /// <summary>
        /// Answers both GET and POST requests with the same parameter set.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResultListGoToPage(EvaluationMatrixManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, EvaluationMatrixSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name)
        {
            // The perspective and every query value are saved into fields first because the
            // bound-argument method reads fields, not parameters, and may run later as a callback
            // from InitializeModel.
            this._currentPerspective = perspective;
            this._resultListGoToPageAllWords2Search = allWords2Search;
            this._resultListGoToPagePageNumber = pageNumber;
            this._resultListGoToPageStartIdx = startIdx;
            this._resultListGoToPageEndIdx = endIdx;
            this._resultListGoToPageCurrentPagingStyle = currentPagingStyle;
            this._resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
            this._resultListGoToPageOrderParam = orderParam;
            this._resultListGoToPageSearchExecuted = searchExecuted;
            this._resultListGoToPageName = name;
            // This branch uses Model directly and copies the arguments in at once. The current
            // context URL is updated only after the new values are in place.
            if (ModelStorageEnabled)
            {
                this.ProcessResultListGoToPageBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            // Without storage and with no model loaded, the model is built here. When storage is
            // off but a model already exists, neither branch runs and the values stay only in the
            // fields.
            if (!ModelStorageEnabled && Model == null)
            {
                // if the model is not loaded, uses the perspective for initialization
                // but only if _currentPerspective was not properly initiated (when binding the action)
                if (!this._currentPerspective.HasValue)
                {
                    this._currentPerspective = perspective;
                }
                // initializes the model and bound arguments
                AvoidCallingInitTransaction = true;
                // The bound-argument method is passed as a callback rather than called afterwards,
                // so InitializeModel controls when the values are applied while it builds the
                // model. Only this action among the four sets AvoidCallingInitTransaction before
                // initializing.
                InitializeModel(false, this.ProcessResultListGoToPageBoundArguments);
                // The page name is set only on a model built here; a stored or already loaded
                // model keeps whatever page name it has.
                Model.CurrentPageName = new StringValueWrapper(
					this.GetScreenLabelSentenceValue(this.ScreenCode, "Evaluation Matrix Management")
				);
            }

            // Starts as an empty result, which is what an AJAX caller receives when a check fails
            // and no view is rendered.
            ActionResult result = new EmptyResult();

            // The credit check key is the controller name plus the action name; the later credit
            // record uses the same key prefixed by ScreenCode and a dot.
            if (this.HasCreditsToPerformAction("EvaluationMatrixManagement.ResultListGoToPage")) {            
                
                // A false result from the before meta action skips both the internal action and
                // the after meta action.
                if (ExecuteBeforeActionMetaAction("ResultListGoToPage")) {
                    result = ResultListGoToPageInternal();
                    ExecuteAfterActionMetaAction("ResultListGoToPage");

                    // The view credit is recorded only when the action reports success, and only
                    // after the after meta action has run.
                    if(this.IsActionSuccesful()){
                      Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EvaluationMatrixManagement.ResultListGoToPage", "EvaluationMatrixManagement", "EvaluationManagement");
                    }

                } else {
                    // On a refused action a message is added. Full page requests get the view
                    // rebuilt through InitializeElements with the current model, while AJAX
                    // requests keep the empty result.
                    AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
                    if (!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            } else {
                // Same fallback as a refused meta action, but with the insufficient-credits
                // message.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Forwards with the Default perspective and null for every value. The bound-argument step
        /// then writes null into each model field it touches, for example PageNumber and
        /// SearchCriteria.Name both become null.
        /// </summary>
        public ActionResult ResultListGoToPage()
        {
            return ResultListGoToPage(EvaluationMatrixManagementPerspectiveEnum.@Default, default(string), default(int?), default(long?), default(long?), default(int?), default(bool?), default(EvaluationMatrixSearchOrderParamDataContract?), default(bool?), default(string));
        }
        
        /// <summary>
        /// Same mapping as the change paging style copy, taken from the go-to-page fields. For
        /// example, a request with pageNumber=3 and no name sets PageNumber to 3 and
        /// SearchCriteria.Name to null.
        /// </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = this._resultListGoToPageAllWords2Search;
            Model.PageNumber.Value = this._resultListGoToPagePageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = this._resultListGoToPageStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = this._resultListGoToPageEndIdx;
            Model.CurrentPagingStyle.Value = this._resultListGoToPageCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = this._resultListGoToPageDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = this._resultListGoToPageOrderParam;
            Model.SearchExecuted.Value = this._resultListGoToPageSearchExecuted;
            Model.SearchCriteria.Value.Name.Value = this._resultListGoToPageName;
        }
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResetSearchAjax(EvaluationMatrixManagementPerspectiveEnum? perspective)
        {
            this._currentPerspective = perspective;
            // There are no query values to store, so there is no storage-enabled branch and
            // InitializeModel is called without a bound-argument callback. A model built here
            // keeps whatever criteria initialization gives it.
            if (!ModelStorageEnabled && Model == null)
            {
                // if the model is not loaded, uses the perspective for initialization
                // but only if _currentPerspective was not properly initiated (when binding the action)
                if (!this._currentPerspective.HasValue)
                {
                    this._currentPerspective = perspective;
                }
                // initializes the model and bound arguments
                InitializeModel(false);
                Model.CurrentPageName = new StringValueWrapper(
					this.GetScreenLabelSentenceValue(this.ScreenCode, "Evaluation Matrix Management")
				);
            }

            ActionResult result = new EmptyResult();

            // Same credit, meta-action and fallback sequence as the go-to-page action, under the
            // ResetSearchAjax keys.
            if (this.HasCreditsToPerformAction("EvaluationMatrixManagement.ResetSearchAjax")) {            
                
                if (ExecuteBeforeActionMetaAction("ResetSearchAjax")) {
                    result = ResetSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("ResetSearchAjax");

                    if(this.IsActionSuccesful()){
                      Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EvaluationMatrixManagement.ResetSearchAjax", "EvaluationMatrixManagement", "EvaluationManagement");
                    }

                } else {
                    AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
                    if (!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            } else {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        public ActionResult ResetSearchAjax()
        {
            // Forwards with the Default perspective, the only argument this action takes.
            return ResetSearchAjax(EvaluationMatrixManagementPerspectiveEnum.@Default);
        }
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult SaveSearchAjax(EvaluationMatrixManagementPerspectiveEnum? perspective, string popupModelKey, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, EvaluationMatrixSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name)
        {
            this._currentPerspective = perspective;
            // popupModelKey is stored in its own field, but the bound-argument method does not
            // copy it into the model, so only code reading the field sees it.
            this._saveSearchAjaxPopupModelKey = popupModelKey;
            this._saveSearchAjaxAllWords2Search = allWords2Search;
            this._saveSearchAjaxPageNumber = pageNumber;
            this._saveSearchAjaxStartIdx = startIdx;
            this._saveSearchAjaxEndIdx = endIdx;
            this._saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
            this._saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            this._saveSearchAjaxOrderParam = orderParam;
            this._saveSearchAjaxSearchExecuted = searchExecuted;
            this._saveSearchAjaxName = name;
            // Same storage and initialization handling as the go-to-page action, except
            // AvoidCallingInitTransaction is not set before InitializeModel.
            if (ModelStorageEnabled)
            {
                this.ProcessSaveSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            if (!ModelStorageEnabled && Model == null)
            {
                // if the model is not loaded, uses the perspective for initialization
                // but only if _currentPerspective was not properly initiated (when binding the action)
                if (!this._currentPerspective.HasValue)
                {
                    this._currentPerspective = perspective;
                }
                // initializes the model and bound arguments
                InitializeModel(false, this.ProcessSaveSearchAjaxBoundArguments);
                Model.CurrentPageName = new StringValueWrapper(
					this.GetScreenLabelSentenceValue(this.ScreenCode, "Evaluation Matrix Management")
				);
            }

            ActionResult result = new EmptyResult();

            // Same credit, meta-action and fallback sequence, under the SaveSearchAjax keys.
            if (this.HasCreditsToPerformAction("EvaluationMatrixManagement.SaveSearchAjax")) {            
                
                if (ExecuteBeforeActionMetaAction("SaveSearchAjax")) {
                    result = SaveSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("SaveSearchAjax");

                    if(this.IsActionSuccesful()){
                      Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EvaluationMatrixManagement.SaveSearchAjax", "EvaluationMatrixManagement", "EvaluationManagement");
                    }

                } else {
                    AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
                    if (!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            } else {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        public ActionResult SaveSearchAjax()
        {
            // Forwards with the Default perspective and null for popupModelKey and every search
            // value.
            return SaveSearchAjax(EvaluationMatrixManagementPerspectiveEnum.@Default, default(string), default(string), default(int?), default(long?), default(long?), default(int?), default(bool?), default(EvaluationMatrixSearchOrderParamDataContract?), default(bool?), default(string));
        }
        
        /// <summary>
        /// Copies the save search fields into the same model fields as the go-to-page mapping;
        /// popupModelKey is not part of it.
        /// </summary>
        protected virtual void ProcessSaveSearchAjaxBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = this._saveSearchAjaxAllWords2Search;
            Model.PageNumber.Value = this._saveSearchAjaxPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = this._saveSearchAjaxStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = this._saveSearchAjaxEndIdx;
            Model.CurrentPagingStyle.Value = this._saveSearchAjaxCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = this._saveSearchAjaxDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = this._saveSearchAjaxOrderParam;
            Model.SearchExecuted.Value = this._saveSearchAjaxSearchExecuted;
            Model.SearchCriteria.Value.Name.Value = this._saveSearchAjaxName;
        }
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult QuickSearchAjax(EvaluationMatrixManagementPerspectiveEnum? perspective, string allWords2Search, bool? displayAdvancedParams)
        {
            // Only the search words and the advanced-parameter flag are taken, so paging, order,
            // name and the search-executed flag are not written by this action.
            this._currentPerspective = perspective;
            this._quickSearchAjaxAllWords2Search = allWords2Search;
            this._quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            if (ModelStorageEnabled)
            {
                this.ProcessQuickSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            if (!ModelStorageEnabled && Model == null)
            {
                // if the model is not loaded, uses the perspective for initialization
                // but only if _currentPerspective was not properly initiated (when binding the action)
                if (!this._currentPerspective.HasValue)
                {
                    this._currentPerspective = perspective;
                }
                // initializes the model and bound arguments
                InitializeModel(false, this.ProcessQuickSearchAjaxBoundArguments);
                Model.CurrentPageName = new StringValueWrapper(
					this.GetScreenLabelSentenceValue(this.ScreenCode, "Evaluation Matrix Management")
				);
            }

            ActionResult result = new EmptyResult();

            // Same credit, meta-action and fallback sequence, under the QuickSearchAjax keys.
            if (this.HasCreditsToPerformAction("EvaluationMatrixManagement.QuickSearchAjax")) {            
                
                if (ExecuteBeforeActionMetaAction("QuickSearchAjax")) {
                    result = QuickSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("QuickSearchAjax");

                    if(this.IsActionSuccesful()){
                      Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EvaluationMatrixManagement.QuickSearchAjax", "EvaluationMatrixManagement", "EvaluationManagement");
                    }

                } else {
                    AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
                    if (!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            } else {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        public ActionResult QuickSearchAjax()
        {
            // Forwards with the Default perspective, no search words and no advanced-parameter
            // flag.
            return QuickSearchAjax(EvaluationMatrixManagementPerspectiveEnum.@Default, default(string), default(bool?));
        }
        
        /// <summary>
        /// Writes just two values; every other criterion on the model keeps its prior value. For
        /// example, words "pump" with displayAdvancedParams omitted sets AllWords2Search to "pump"
        /// and DisplayAdvancedParams to null, while PageNumber stays unchanged.
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = this._quickSearchAjaxAllWords2Search;
            Model.DisplayAdvancedParams.Value = this._quickSearchAjaxDisplayAdvancedParams;
        }
    }
}
