/*
 * Handles the request amendment management actions for saving a search, quick search, advanced
 * search and folders. Each action with parameters first stores its request arguments in fields
 * kept per action. A ProcessXBoundArguments method then copies those fields into Model. It does
 * this directly when model storage is on, or as the callback handed to InitializeModel when there
 * is no model yet. The real work runs only after a credit check and a before-action meta-action
 * pass. After that the XInternal method builds the result, the after-action meta-action runs, and
 * a view credit is recorded only on success. The overloads without parameters forward the Default
 * perspective with null arguments.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcBase.Constants;
    using Fenlalio.CommonLibrary.MvcBase.Handlers;
    using Fenlalio.CommonLibrary.Common.Threading;
    using Fenlalio.CommonLibrary.Common.Collections;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.BI.MvcLib.Attributes;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Controllers;
    using AlneDex.Services.Marketplace.Contracts.Tendering.Generated;
    
    public abstract partial class RequestAmendmentManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentManagementModel>
    {
        #region Action SaveSearchAjax
        
        /// <summary>
		/// .Post(SaveSearchAjax)
		/// </summary>
		public ActionResult SaveSearchAjax()
        {
            // Forwards to the SaveSearchAjax overload with the Default perspective and every bound
            // argument null, so the stored _saveSearchAjax fields end up holding no values.
            return this.SaveSearchAjax(RequestAmendmentManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
        }
        
		/// <summary>
		/// .Post(SaveSearchAjax)
		/// </summary>
		protected virtual void ProcessSaveSearchAjaxBoundArguments()
        {
            // Copies the stored save-search fields into Model, which must already exist and whose
            // SearchCriteria must hold the search parameter model; a SearchCriteria of any other
            // type makes these casts throw InvalidCastException.
            this.Model.DocUniqueIdentifier.Value = this._saveSearchAjaxDocUniqueIdentifier;
            ((RequestAmendmentIndexedSearchQueryParametersModel)this.Model.SearchCriteria.Value).AllWords2Search.Value = this._saveSearchAjaxAllWords2Search;
            // Paging values go onto Model itself, while StartIdx, EndIdx and the filters below go
            // onto the SearchCriteria object.
            this.Model.PageNumber.Value = this._saveSearchAjaxPageNumber;
            ((RequestAmendmentIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).StartIdx.Value = this._saveSearchAjaxStartIdx;
            ((RequestAmendmentIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).EndIdx.Value = this._saveSearchAjaxEndIdx;
            // Null fields are assigned as they are, so a missing request argument clears the model
            // value instead of keeping the previous one.
            this.Model.CurrentPagingStyle.Value = this._saveSearchAjaxCurrentPagingStyle;
            // DisplayAdvancedParams is a nullable bool copied straight across, so null stays null
            // rather than becoming false.
            this.Model.DisplayAdvancedParams.Value = this._saveSearchAjaxDisplayAdvancedParams;
            ((RequestAmendmentIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).OrderParam.Value = this._saveSearchAjaxOrderParam;
            // SearchExecuted is copied like the other fields and is not derived from whether any
            // criteria were set.
            this.Model.SearchExecuted.Value = this._saveSearchAjaxSearchExecuted;
            ((RequestAmendmentIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).UniqueIdentifier.Value = this._saveSearchAjaxUniqueIdentifier;
            ((RequestAmendmentIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).ProcedureRequestRef.Value = this._saveSearchAjaxProcedureRequestRef;
            ((RequestAmendmentIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).RequestTitle.Value = this._saveSearchAjaxRequestTitle;
            ((RequestAmendmentIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).CreateDateFrom.Value = this._saveSearchAjaxCreateDateFrom;
            ((RequestAmendmentIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).CreateDateTo.Value = this._saveSearchAjaxCreateDateTo;
            ((RequestAmendmentIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).BaseState.Value = this._saveSearchAjaxBaseState;
        }
        #endregion Action SaveSearchAjax
        #region Action QuickSearchAjax
        
        /// <summary>
		/// .Get/Post(QuickSearchAjax)
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult QuickSearchAjax(RequestAmendmentManagementPerspectiveEnum? perspective, string docUniqueIdentifier, string allWords2Search, bool? displayAdvancedParams)
        {
            //1- Parse input boundProperties
            this._currentPerspective = perspective;
            
            // The arguments are parked in fields first because the Process method reads them
            // later, either right away or from inside InitializeModel.
            this._quickSearchAjaxDocUniqueIdentifier = docUniqueIdentifier;
            // Stored unmodified; any trimming or validation is left to whatever consumes the
            // search criteria.
            this._quickSearchAjaxAllWords2Search = allWords2Search;
            // Only these three values are bound for a quick search; the paging and advanced
            // filters already on Model stay untouched.
            this._quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            //End-1 Parse input boundProperties
            if (this.ModelStorageEnabled)
            {
                // With model storage on, the stored model is updated in place, so Model must be
                // non-null here.
                this.ProcessQuickSearchAjaxBoundArguments();
                // Runs only on this branch, after the bound values are in the model.
                this.UpdateCurrentContextUrl();
            }
            
			// If storage is off and a model already exists, neither branch runs, so the fields set
			// above are kept but not copied into the model here.
			if (!this.ModelStorageEnabled && this.Model == null)
            {
            	if (!this._currentPerspective.HasValue)
           		{
            		this._currentPerspective = perspective;
            	}
                
                // InitializeModel receives the Process method as a callback, so the bound
                // arguments reach the freshly built model through it instead of through a direct
                // call.
                this.InitializeModel(false, this.ProcessQuickSearchAjaxBoundArguments);
                
                // The page name is set only when a fresh model was built on this path; it comes
                // from a screen label lookup by ScreenCode and this sentence.
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Procedure Requests Management"));
            }
            
            //2- Initialize ActionResult declaration
            ActionResult actionResult = new EmptyResult();
            
            //3- Check credit scores
            if (this.HasCreditsToPerformAction("RequestAmendmentManagement.QuickSearchAjax"))
            {
                //4- Execute Action
                if (this.ExecuteBeforeActionMetaAction("QuickSearchAjax"))
                {
                    // Reached only when the credit check and the before-action meta-action both
                    // pass; its result replaces the default EmptyResult.
                    actionResult = this.QuickSearchAjaxInternal();
                    
                    // Runs after the internal action whatever result it returned; success is
                    // checked only afterwards.
                    this.ExecuteAfterActionMetaAction("QuickSearchAjax");
                    
                    //5- Update credit points
                    if (this.IsActionSuccesful())
                    {
                        // The credit key is ScreenCode, a dot and the same text used in the credit
                        // check, so the two keys differ by the screen prefix.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RequestAmendmentManagement.QuickSearchAjax", "RequestAmendmentManagement", "BusinessLine");
                    }
                }
                else
                {
                    // A failed before-action hook adds a message and skips the internal action and
                    // the after-action hook.
                    this.AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
                    // AJAX callers get the EmptyResult set earlier, so the message reaches them
                    // only through whatever reads the model's messages.
                    if (!this.Request.IsAjaxRequest())
                    {
                        // InitializeElements runs before the view is rendered so the full page can
                        // be drawn from the current model.
                        this.InitializeElements();
                        // A normal request is shown the full view with the failure message instead
                        // of a blank response.
                        actionResult = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Not enough credits skips both meta-actions and the internal action entirely, and
                // no credit is recorded.
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    // Same fallback as the failed hook: only requests that are not AJAX get a
                    // rendered view.
                    this.InitializeElements();
                    actionResult = this.View(this.ViewName, this.Model);
                }
            }
            
            //6- Return ActionResult
            return actionResult;
        }
        
        /// <summary>
		/// .Get/Post(QuickSearchAjax)
		/// </summary>
		public ActionResult QuickSearchAjax()
        {
            // Forwards the Default perspective with all three bound arguments null.
            return this.QuickSearchAjax(RequestAmendmentManagementPerspectiveEnum.Default, null, null, null);
        }
        
		/// <summary>
		/// .Get/Post(QuickSearchAjax)
		/// </summary>
		protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
            // Only the three quick-search values are written; the same cast rule as in the
            // save-search method applies to SearchCriteria.
            this.Model.DocUniqueIdentifier.Value = this._quickSearchAjaxDocUniqueIdentifier;
            ((RequestAmendmentIndexedSearchQueryParametersModel)this.Model.SearchCriteria.Value).AllWords2Search.Value = this._quickSearchAjaxAllWords2Search;
            this.Model.DisplayAdvancedParams.Value = this._quickSearchAjaxDisplayAdvancedParams;
        }
        #endregion Action QuickSearchAjax
        #region Action AdvancedSearchAjax
        
        /// <summary>
		/// .Get/Post(AdvancedSearchAjax)
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult AdvancedSearchAjax(RequestAmendmentManagementPerspectiveEnum? perspective, string docUniqueIdentifier, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, RequestAmendmentIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string uniqueIdentifier, string procedureRequestRef, string requestTitle, string createDateFrom, string createDateTo, RequestAmendmentStateDataContract? baseState)
        {
            //1- Parse input boundProperties
            this._currentPerspective = perspective;
            
            // Each advanced-search argument is kept in its own field so
            // ProcessAdvancedSearchAjaxBoundArguments can copy it into the model later.
            this._advancedSearchAjaxDocUniqueIdentifier = docUniqueIdentifier;
            this._advancedSearchAjaxAllWords2Search = allWords2Search;
            // PageNumber, StartIdx and EndIdx are stored without any check that they agree with
            // each other or are in range.
            this._advancedSearchAjaxPageNumber = pageNumber;
            this._advancedSearchAjaxStartIdx = startIdx;
            this._advancedSearchAjaxEndIdx = endIdx;
            this._advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            this._advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            // The order parameter arrives already bound to the nullable enum; a value that fails
            // to bind leaves it null.
            this._advancedSearchAjaxOrderParam = orderParam;
            this._advancedSearchAjaxSearchExecuted = searchExecuted;
            this._advancedSearchAjaxUniqueIdentifier = uniqueIdentifier;
            this._advancedSearchAjaxProcedureRequestRef = procedureRequestRef;
            this._advancedSearchAjaxRequestTitle = requestTitle;
            // The two date filters come in as strings and are parsed here, unlike the other
            // arguments, which arrive already typed.
            DateTime dateTimeCreateDateFrom;
            // DateTime.TryParse uses the current culture; a null argument or text it cannot parse,
            // for example "abc", gives false.
            if (DateTime.TryParse(createDateFrom, out dateTimeCreateDateFrom))
            {
                // A string that parses is stored as a DateTime with a value.
                this._advancedSearchAjaxCreateDateFrom = dateTimeCreateDateFrom;
            }
            else
            {
                // A failed parse stores an empty DateTime? instead of throwing, so bad input
                // quietly drops the lower date bound.
                this._advancedSearchAjaxCreateDateFrom = new DateTime?();
            }
            DateTime dateTimeCreateDateTo;
            // Parsed the same way as the lower bound; the code does not check that the upper date
            // is after the lower one.
            if (DateTime.TryParse(createDateTo, out dateTimeCreateDateTo))
            {
                this._advancedSearchAjaxCreateDateTo = dateTimeCreateDateTo;
            }
            else
            {
                // An unparsable upper bound likewise becomes an empty DateTime?, so that filter is
                // dropped.
                this._advancedSearchAjaxCreateDateTo = new DateTime?();
            }
            // Nullable state filter; null means no state was supplied.
            this._advancedSearchAjaxBaseState = baseState;
            //End-1 Parse input boundProperties
            if (this.ModelStorageEnabled)
            {
                // Same split as the quick search: with storage on, the existing model is updated
                // directly.
                this.ProcessAdvancedSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            
			// A fresh model is built only when storage is off and no model exists yet.
			if (!this.ModelStorageEnabled && this.Model == null)
            {
            	if (!this._currentPerspective.HasValue)
           		{
            		this._currentPerspective = perspective;
            	}
                
                // The Process method is passed as the callback that fills the new model with the
                // bound arguments.
                this.InitializeModel(false, this.ProcessAdvancedSearchAjaxBoundArguments);
                
                // The page name is set only for a freshly built model.
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Procedure Requests Management"));
            }
            
            //2- Initialize ActionResult declaration
            ActionResult actionResult = new EmptyResult();
            
            //3- Check credit scores
            if (this.HasCreditsToPerformAction("RequestAmendmentManagement.AdvancedSearchAjax"))
            {
                //4- Execute Action
                if (this.ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
                {
                    // Runs only after both the credit check and the before-action hook pass.
                    actionResult = this.AdvancedSearchAjaxInternal();
                    
                    // The after-action hook runs before the success check that decides whether
                    // credits are recorded.
                    this.ExecuteAfterActionMetaAction("AdvancedSearchAjax");
                    
                    //5- Update credit points
                    if (this.IsActionSuccesful())
                    {
                        // Recorded only when IsActionSuccesful reports success, under the key with
                        // the ScreenCode prefix.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RequestAmendmentManagement.AdvancedSearchAjax", "RequestAmendmentManagement", "BusinessLine");
                    }
                }
                else
                {
                    // The internal action is skipped and only a message is queued.
                    this.AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
                    // AJAX requests keep the EmptyResult.
                    if (!this.Request.IsAjaxRequest())
                    {
                        // Elements are prepared before the full view is rendered.
                        this.InitializeElements();
                        // Only a request that is not AJAX gets the full view with the failure
                        // message.
                        actionResult = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // The insufficient-credits path never reaches the meta-actions.
                this.AddCreditsInsufficientMessage();
                // AJAX callers again receive the EmptyResult.
                if (!this.Request.IsAjaxRequest())
                {
                    // Same preparation as the failed-hook branch before rendering.
                    this.InitializeElements();
                    // A normal request gets the full view carrying the credits message.
                    actionResult = this.View(this.ViewName, this.Model);
                }
            }
            
            //6- Return ActionResult
            return actionResult;
        }
        
        /// <summary>
		/// .Get/Post(AdvancedSearchAjax)
		/// </summary>
		public ActionResult AdvancedSearchAjax()
        {
            // Forwards the Default perspective with every search, paging and filter argument null.
            return this.AdvancedSearchAjax(RequestAmendmentManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
        }
        
		/// <summary>
		/// .Get/Post(AdvancedSearchAjax)
		/// </summary>
		protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
        {
            // Every stored advanced-search field is written, so any argument left out of the
            // request clears the matching model value.
            this.Model.DocUniqueIdentifier.Value = this._advancedSearchAjaxDocUniqueIdentifier;
            ((RequestAmendmentIndexedSearchQueryParametersModel)this.Model.SearchCriteria.Value).AllWords2Search.Value = this._advancedSearchAjaxAllWords2Search;
            // Paging state lives on Model, while the index range and the filters live on
            // SearchCriteria.
            this.Model.PageNumber.Value = this._advancedSearchAjaxPageNumber;
            ((RequestAmendmentIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).StartIdx.Value = this._advancedSearchAjaxStartIdx;
            ((RequestAmendmentIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).EndIdx.Value = this._advancedSearchAjaxEndIdx;
            // The paging style is copied through as the nullable int it arrived as.
            this.Model.CurrentPagingStyle.Value = this._advancedSearchAjaxCurrentPagingStyle;
            // Written on every advanced search, whether or not the request supplied it.
            this.Model.DisplayAdvancedParams.Value = this._advancedSearchAjaxDisplayAdvancedParams;
            ((RequestAmendmentIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).OrderParam.Value = this._advancedSearchAjaxOrderParam;
            // Copied from the request like the others, not computed from the search.
            this.Model.SearchExecuted.Value = this._advancedSearchAjaxSearchExecuted;
            ((RequestAmendmentIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).UniqueIdentifier.Value = this._advancedSearchAjaxUniqueIdentifier;
            ((RequestAmendmentIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).ProcedureRequestRef.Value = this._advancedSearchAjaxProcedureRequestRef;
            ((RequestAmendmentIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).RequestTitle.Value = this._advancedSearchAjaxRequestTitle;
            ((RequestAmendmentIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).CreateDateFrom.Value = this._advancedSearchAjaxCreateDateFrom;
            ((RequestAmendmentIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).CreateDateTo.Value = this._advancedSearchAjaxCreateDateTo;
            ((RequestAmendmentIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).BaseState.Value = this._advancedSearchAjaxBaseState;
        }
        #endregion Action AdvancedSearchAjax
        #region Action Folder
        
        /// <summary>
		/// .Get/Post(Folder)
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult Folder(RequestAmendmentManagementPerspectiveEnum? perspective, string docUniqueIdentifier, string folderName, string folderCode)
        {
            //1- Parse input boundProperties
            this._currentPerspective = perspective;
            
            // Only the document identifier and the folder name and code are bound for this action.
            this._folderDocUniqueIdentifier = docUniqueIdentifier;
            // Stored unmodified; any handling of these values is left to the code that reads them.
            this._folderFolderName = folderName;
            this._folderFolderCode = folderCode;
            //End-1 Parse input boundProperties
            if (this.ModelStorageEnabled)
            {
                // With storage on, ProcessFolderBoundArguments is called directly on the existing
                // model.
                this.ProcessFolderBoundArguments();
                // Called only with storage on, after the folder arguments are applied.
                this.UpdateCurrentContextUrl();
            }
            
			// As in the search actions, a model is built here only when storage is off and none
			// exists.
			if (!this.ModelStorageEnabled && this.Model == null)
            {
            	if (!this._currentPerspective.HasValue)
           		{
            		this._currentPerspective = perspective;
            	}
                
                // The folder Process method is the callback InitializeModel uses to apply the
                // folder arguments.
                this.InitializeModel(false, this.ProcessFolderBoundArguments);
                
                // Same page label as the search actions, set only on a fresh model.
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Procedure Requests Management"));
            }
            
            //2- Initialize ActionResult declaration
            ActionResult actionResult = new EmptyResult();
            
            //3- Check credit scores
            if (this.HasCreditsToPerformAction("RequestAmendmentManagement.Folder"))
            {
                //4- Execute Action
                if (this.ExecuteBeforeActionMetaAction("Folder"))
                {
                    // Reached only when credits and the before-action hook both allow it.
                    actionResult = this.FolderInternal();
                    
                    // Runs before the success check, as in the other actions.
                    this.ExecuteAfterActionMetaAction("Folder");
                    
                    //5- Update credit points
                    if (this.IsActionSuccesful())
                    {
                        // The folder credit uses ScreenCode, a dot and the folder check key.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RequestAmendmentManagement.Folder", "RequestAmendmentManagement", "BusinessLine");
                    }
                }
                else
                {
                    // A hook failure adds a message and skips FolderInternal.
                    this.AddExecuteBeforeActionFailedMessage("Folder");
                    // AJAX requests keep the EmptyResult.
                    if (!this.Request.IsAjaxRequest())
                    {
                        // Elements are prepared for the full view.
                        this.InitializeElements();
                        // A normal request gets the full view with the failure message.
                        actionResult = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // With too few credits nothing runs apart from adding the message.
                this.AddCreditsInsufficientMessage();
                // AJAX callers get the EmptyResult.
                if (!this.Request.IsAjaxRequest())
                {
                    // Same preparation before rendering.
                    this.InitializeElements();
                    // A normal request gets the full view carrying the credits message.
                    actionResult = this.View(this.ViewName, this.Model);
                }
            }
            
            //6- Return ActionResult
            return actionResult;
        }
        
        /// <summary>
		/// .Get/Post(Folder)
		/// </summary>
		public ActionResult Folder()
        {
            // Forwards the Default perspective with no document identifier and no folder name or
            // code.
            return this.Folder(RequestAmendmentManagementPerspectiveEnum.Default, null, null, null);
        }
        #endregion Action Folder
    }
}
