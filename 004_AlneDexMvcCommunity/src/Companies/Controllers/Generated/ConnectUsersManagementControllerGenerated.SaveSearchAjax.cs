/*
 * Connect-users management screen actions for saving a search, quick search, advanced search,
 * opening a folder and deleting a folder, all following one pipeline. Each action first copies its
 * request arguments into per-action fields. A matching Process…BoundArguments method later copies
 * those fields into the model, either at once when model storage is enabled or as a callback
 * during model initialization. The action then runs a credit check and a before-action meta step,
 * then its …Internal method and an after-action meta step. It records a credited view only when
 * the action reports success.
 */
using AlneDex.Mvc.Common;
using AlneDex.Mvc.Community.Companies.Controllers;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Common.Controllers;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Services.Community.Contracts.Companies;
using System;
using System.Web;
using System.Web.Mvc;


namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    public abstract partial class ConnectUsersManagementControllerGenerated : CommunityManagementControllerBase<ConnectUsersManagementModel>
    {


        #region SaveSearchAjax

        /// <summary>
        /// Accepts GET and POST. Every argument is nullable, so a request that omits one binds
        /// null, and that null is later written into the model rather than skipped.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult SaveSearchAjax(Nullable<ConnectUsersManagementPerspectiveEnum> perspective, String popupModelKey, String allWords2Search, Nullable<Int32> pageNumber, Nullable<Int64> startIdx, Nullable<Int64> endIdx, Nullable<Int32> currentPagingStyle, Nullable<Boolean> displayAdvancedParams, Nullable<GetCompanyNameByResourcesOrderParamDataContract> orderParam, Nullable<Boolean> searchExecuted, String name)
        {
            // The perspective is stored before any model work so that the model initialization
            // below can read it.
            this._currentPerspective = perspective;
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
            
            
            // With model storage enabled, a model is assumed to exist already, so the arguments
            // are applied to it directly and the context URL is refreshed to reflect the new
            // state.
            if (this.ModelStorageEnabled)
            {
                // Here the copy happens immediately, so the model and its SearchCriteria.Value
                // must already be non-null, or the first assignment throws a
                // NullReferenceException.
                ProcessSaveSearchAjaxBoundArguments();
                
                // Runs after the arguments are applied, so the refreshed URL sees the updated
                // model values.
                this.UpdateCurrentContextUrl();
            }
            // When storage is disabled and a model already exists, neither branch runs, and the
            // captured arguments stay in the fields without reaching the model in this method.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                if (!this._currentPerspective.HasValue)
                { 
                    this._currentPerspective = perspective;
                }
                // The Process method is passed as a callback rather than called here, so the
                // argument copy happens inside initialization, once the model object has been
                // built.
                base.InitializeModel(false, ProcessSaveSearchAjaxBoundArguments, null, null);

                // The page title is set only on this freshly initialized path, taking the screen's
                // label sentence with "Connect Users Management" as its key.
                base.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper( 
                    base.GetScreenLabelSentenceValue(this.ScreenCode, "Connect Users Management"));
            }
            // EmptyResult is the fallback outcome. An Ajax request that fails the credit or
            // before-action check returns it unchanged.
            ActionResult finishAction = new EmptyResult();
            // The credit check happens before any meta step or internal work, so an action without
            // credits never reaches SaveSearchAjaxInternal.
            if (base.HasCreditsToPerformAction("ConnectUsersManagement.SaveSearchAjax")) 
            {
				// A false result from the before-action meta step cancels the action and sends
				// control to the failure branch below.
				if (this.ExecuteBeforeActionMetaAction("SaveSearchAjax"))
				{
					finishAction = this.SaveSearchAjaxInternal();
					
					// The after-action meta step runs whether or not the internal action
					// succeeded, because success is checked only afterwards.
					this.ExecuteAfterActionMetaAction("SaveSearchAjax");
					
					// Credits are charged only for successful actions, so a failed internal action
					// runs both meta steps but records no credit.
					if (base.IsActionSuccesful())
					{
						// The recorded key is prefixed with ScreenCode. For example, a ScreenCode
						// of ABC yields "ABC.ConnectUsersManagement.SaveSearchAjax", with
						// controller "ConnectUsersManagement" and area "Community".
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ConnectUsersManagement.SaveSearchAjax", "ConnectUsersManagement", "Community");    
					}
				}
                else
                {
                    // The failure message is added to the controller state so that the re-rendered
                    // view, or the Ajax caller, can surface it.
                    base.AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
                    
                    // Only full-page requests get the whole view re-rendered. InitializeElements
                    // must run first so the view has its elements populated.
                    if (!base.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        finishAction =  View(this.ViewName, base.Model);
                    }
                }
            }
            else 
            {
                // Same shape as the before-action failure: add a message, then re-render the full
                // view only for non-Ajax requests.
                base.AddCreditsInsufficientMessage();
                
                if (!base.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    finishAction =  View(this.ViewName, base.Model);
                }
            }
            // finishAction is one of three results: the internal action's result, the re-rendered
            // view, or the empty result.
            return finishAction; 
        }
        
        /// <summary>
        /// Parameterless entry point that delegates with the Default perspective instead of null,
        /// so _currentPerspective always has a value on this path.
        /// </summary>
        public ActionResult SaveSearchAjax()
        {
            // Every other argument is its default, null, so the bound-argument copy clears the
            // matching model values.
            return SaveSearchAjax(ConnectUsersManagementPerspectiveEnum.Default, default(String), default(String), default(Nullable<Int32>), default(Nullable<Int64>), default(Nullable<Int64>), default(Nullable<Int32>), default(Nullable<Boolean>), default(Nullable<GetCompanyNameByResourcesOrderParamDataContract>), default(Nullable<Boolean>), default(String));
        }
        /// <summary>
        /// Virtual so a subclass can change how the captured SaveSearchAjax arguments map onto the
        /// model. Each assignment is unconditional, so null fields overwrite existing model values.
        /// </summary>
        protected virtual void ProcessSaveSearchAjaxBoundArguments()
        {
            // Search text, paging bounds, order and name live under SearchCriteria.Value, while
            // page number, paging style and the flags sit directly on the model.
            Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
            Model.PageNumber.Value = _saveSearchAjaxPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _saveSearchAjaxStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _saveSearchAjaxEndIdx;
            Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _saveSearchAjaxOrderParam;
            Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
            Model.SearchCriteria.Value.Name.Value = _saveSearchAjaxName;
        }

        #endregion

        #region QuickSearchAjax

        /// <summary>
        /// Carries only the search text and the advanced-parameters flag. Paging and order in the
        /// model are left as they were.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult QuickSearchAjax(Nullable<ConnectUsersManagementPerspectiveEnum> perspective, String allWords2Search, Nullable<Boolean> displayAdvancedParams)
        {
            // As in every action here, the perspective field is overwritten on each call,
            // including with null when the request omits it.
            this._currentPerspective = perspective;
            _quickSearchAjaxAllWords2Search = allWords2Search;
            _quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            
            
            // Same storage-enabled shortcut as SaveSearchAjax: apply the two arguments now and
            // refresh the context URL.
            if (this.ModelStorageEnabled)
            {
                ProcessQuickSearchAjaxBoundArguments();
                
                this.UpdateCurrentContextUrl();
            }
            // Initialization uses the quick-search copy method as its callback, so a new model
            // receives only these two values.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                if (!this._currentPerspective.HasValue)
                { 
                    this._currentPerspective = perspective;
                }
                base.InitializeModel(false, ProcessQuickSearchAjaxBoundArguments, null, null);

                base.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper( 
                    base.GetScreenLabelSentenceValue(this.ScreenCode, "Connect Users Management"));
            }
            // Control then passes through the credit check, the before-action step,
            // QuickSearchAjaxInternal, the after-action step and the success-only credit, each
            // keyed "QuickSearchAjax".
            ActionResult finishAction = new EmptyResult();
            if (base.HasCreditsToPerformAction("ConnectUsersManagement.QuickSearchAjax")) 
            {
				if (this.ExecuteBeforeActionMetaAction("QuickSearchAjax"))
				{
					// The internal result becomes the response unless a later step throws, since
					// nothing below replaces it.
					finishAction = this.QuickSearchAjaxInternal();
					
					this.ExecuteAfterActionMetaAction("QuickSearchAjax");
					
					if (base.IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ConnectUsersManagement.QuickSearchAjax", "ConnectUsersManagement", "Community");    
					}
				}
                else
                {
                    base.AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
                    
                    if (!base.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        finishAction =  View(this.ViewName, base.Model);
                    }
                }
            }
            else 
            {
                base.AddCreditsInsufficientMessage();
                
                if (!base.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    finishAction =  View(this.ViewName, base.Model);
                }
            }
            return finishAction; 
        }
        
        /// <summary>
        /// Delegates with the Default perspective and nulls. A stored model therefore has its
        /// search words and advanced flag cleared, because the copy is unconditional.
        /// </summary>
        public ActionResult QuickSearchAjax()
        {
            return QuickSearchAjax(ConnectUsersManagementPerspectiveEnum.Default, default(String), default(Nullable<Boolean>));
        }
        /// <summary>
        /// Example: a request with allWords2Search "smith" and no displayAdvancedParams sets the
        /// search words to "smith" and the flag to null.
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
            // Requires Model.SearchCriteria.Value to be non-null at call time.
            Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
            Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
        }

        #endregion

        #region AdvancedSearchAjax

        /// <summary>
        /// Takes the same search and paging arguments as SaveSearchAjax except popupModelKey, and
        /// stores them in its own field set so the two actions never share captured values.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult AdvancedSearchAjax(Nullable<ConnectUsersManagementPerspectiveEnum> perspective, String allWords2Search, Nullable<Int32> pageNumber, Nullable<Int64> startIdx, Nullable<Int64> endIdx, Nullable<Int32> currentPagingStyle, Nullable<Boolean> displayAdvancedParams, Nullable<GetCompanyNameByResourcesOrderParamDataContract> orderParam, Nullable<Boolean> searchExecuted, String name)
        {
            this._currentPerspective = perspective;
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxName = name;
            
            
            // Identical control flow to the other actions, but with the advanced-search fields and
            // keys.
            if (this.ModelStorageEnabled)
            {
                ProcessAdvancedSearchAjaxBoundArguments();
                
                this.UpdateCurrentContextUrl();
            }
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                if (!this._currentPerspective.HasValue)
                { 
                    this._currentPerspective = perspective;
                }
                // The advanced-search copy method runs as the initialization callback, filling all
                // nine model values from this request.
                base.InitializeModel(false, ProcessAdvancedSearchAjaxBoundArguments, null, null);

                base.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper( 
                    base.GetScreenLabelSentenceValue(this.ScreenCode, "Connect Users Management"));
            }
            ActionResult finishAction = new EmptyResult();
            if (base.HasCreditsToPerformAction("ConnectUsersManagement.AdvancedSearchAjax")) 
            {
				if (this.ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
				{
					// Runs only after both the credit check and the before-action meta step pass.
					finishAction = this.AdvancedSearchAjaxInternal();
					
					this.ExecuteAfterActionMetaAction("AdvancedSearchAjax");
					
					if (base.IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ConnectUsersManagement.AdvancedSearchAjax", "ConnectUsersManagement", "Community");    
					}
				}
                else
                {
                    base.AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
                    
                    if (!base.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        finishAction =  View(this.ViewName, base.Model);
                    }
                }
            }
            else 
            {
                base.AddCreditsInsufficientMessage();
                
                if (!base.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    finishAction =  View(this.ViewName, base.Model);
                }
            }
            return finishAction; 
        }
        
        /// <summary>
        /// All nine optional arguments are null here, so a stored model loses its criteria, paging
        /// and order values on this call.
        /// </summary>
        public ActionResult AdvancedSearchAjax()
        {
            return AdvancedSearchAjax(ConnectUsersManagementPerspectiveEnum.Default, default(String), default(Nullable<Int32>), default(Nullable<Int64>), default(Nullable<Int64>), default(Nullable<Int32>), default(Nullable<Boolean>), default(Nullable<GetCompanyNameByResourcesOrderParamDataContract>), default(Nullable<Boolean>), default(String));
        }
        /// <summary>
        /// Maps the same nine model values as the save-search copy, reading from the
        /// advanced-search fields instead.
        /// </summary>
        protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
            Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
            Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
            Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
            Model.SearchCriteria.Value.Name.Value = _advancedSearchAjaxName;
        }

        #endregion

        #region Folder

        /// <summary>
        /// Folder name and code are captured for later use by FolderInternal. The model itself is
        /// not changed by the binding step.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult Folder(Nullable<ConnectUsersManagementPerspectiveEnum> perspective, String folderName, String folderCode)
        {
            this._currentPerspective = perspective;
            // These fields are the only place the folder arguments are kept, because the Process
            // method below does not copy them.
            _folderFolderName = folderName;
            _folderFolderCode = folderCode;
            
            
            // With storage enabled, the binding call changes nothing, so only the context URL
            // refresh has an effect.
            if (this.ModelStorageEnabled)
            {
                ProcessFolderBoundArguments();
                
                this.UpdateCurrentContextUrl();
            }
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                if (!this._currentPerspective.HasValue)
                { 
                    this._currentPerspective = perspective;
                }
                // The empty callback still gives initialization a hook to call, and a subclass
                // override can add folder-to-model mapping here.
                base.InitializeModel(false, ProcessFolderBoundArguments, null, null);

                base.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper( 
                    base.GetScreenLabelSentenceValue(this.ScreenCode, "Connect Users Management"));
            }
            ActionResult finishAction = new EmptyResult();
            if (base.HasCreditsToPerformAction("ConnectUsersManagement.Folder")) 
            {
				if (this.ExecuteBeforeActionMetaAction("Folder"))
				{
					// Charged under the key ScreenCode + ".ConnectUsersManagement.Folder" when
					// successful, following the same rules as the search actions.
					finishAction = this.FolderInternal();
					
					this.ExecuteAfterActionMetaAction("Folder");
					
					if (base.IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ConnectUsersManagement.Folder", "ConnectUsersManagement", "Community");    
					}
				}
                else
                {
                    base.AddExecuteBeforeActionFailedMessage("Folder");
                    
                    if (!base.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        finishAction =  View(this.ViewName, base.Model);
                    }
                }
            }
            else 
            {
                base.AddCreditsInsufficientMessage();
                
                if (!base.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    finishAction =  View(this.ViewName, base.Model);
                }
            }
            return finishAction; 
        }
        
        /// <summary>
        /// Delegates with the Default perspective and null folder name and code.
        /// </summary>
        public ActionResult Folder()
        {
            return Folder(ConnectUsersManagementPerspectiveEnum.Default, default(String), default(String));
        }
        /// <summary>
        /// Empty by default. It is virtual so a subclass can bind folder arguments to the model.
        /// </summary>
        protected virtual void ProcessFolderBoundArguments()
        {
        }

        #endregion

        #region DeleteFolder

        /// <summary>
        /// Mirrors Folder, with its own field pair and "DeleteFolder" keys for credits and meta
        /// steps.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult DeleteFolder(Nullable<ConnectUsersManagementPerspectiveEnum> perspective, String folderName, String folderCode)
        {
            this._currentPerspective = perspective;
            _deleteFolderFolderName = folderName;
            _deleteFolderFolderCode = folderCode;
            
            
            if (this.ModelStorageEnabled)
            {
                ProcessDeleteFolderBoundArguments();
                
                this.UpdateCurrentContextUrl();
            }
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                if (!this._currentPerspective.HasValue)
                { 
                    this._currentPerspective = perspective;
                }
                // The model built on this path has no folder values written by the binding step.
                base.InitializeModel(false, ProcessDeleteFolderBoundArguments, null, null);

                base.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper( 
                    base.GetScreenLabelSentenceValue(this.ScreenCode, "Connect Users Management"));
            }
            ActionResult finishAction = new EmptyResult();
            if (base.HasCreditsToPerformAction("ConnectUsersManagement.DeleteFolder")) 
            {
				if (this.ExecuteBeforeActionMetaAction("DeleteFolder"))
				{
					// Its result becomes the response only if the credit and before-action checks
					// both passed.
					finishAction = this.DeleteFolderInternal();
					
					this.ExecuteAfterActionMetaAction("DeleteFolder");
					
					if (base.IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ConnectUsersManagement.DeleteFolder", "ConnectUsersManagement", "Community");    
					}
				}
                else
                {
                    base.AddExecuteBeforeActionFailedMessage("DeleteFolder");
                    
                    if (!base.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        finishAction =  View(this.ViewName, base.Model);
                    }
                }
            }
            else 
            {
                base.AddCreditsInsufficientMessage();
                
                if (!base.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    finishAction =  View(this.ViewName, base.Model);
                }
            }
            return finishAction; 
        }
        
        public ActionResult DeleteFolder()
        {
            return DeleteFolder(ConnectUsersManagementPerspectiveEnum.Default, default(String), default(String));
        }
        /// <summary>
        /// Empty by default, like ProcessFolderBoundArguments, so DeleteFolderInternal reads its
        /// inputs from the fields rather than the model.
        /// </summary>
        protected virtual void ProcessDeleteFolderBoundArguments()
        {
        }

        #endregion

        /// <summary>
        /// Default index rendering. It initializes the model, populates view elements, cleans up
        /// title fields, then renders the configured view with that model.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            // The model must be initialized first, because the element and title-field steps and
            // the view all read it.
            base.InitModel();
            this.InitializeElements();
            CleanUpTitleFields();
            // The view name comes from ViewName, so the same action can render different views
            // depending on that property.
            return View(this.ViewName, base.Model);
        }
    }
}
