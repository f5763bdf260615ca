using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Client;
using Fenlalio.CommonLibrary.Services.Contracts;

using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Services.Community.Contracts.Administration;
using Fenlalio.ReferenceData.Mvc;

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
     /// <summary> 
    /// This controller is the partner of the <see cref="SkinManagementController"/>,
    /// it is responsible for performing the building of the generated instance controller actions,
    /// following the pattern defined for the MVC template library.
    /// </summary>
    /// <remarks>
    /// You should never modify the content of this controller as it is fully auto-generated.
    /// Failing to follow the directive above can result in serious issues with the inheritance mechanism,
    /// and may prevent you from updating the template version and being able to regenerate this controller.
    /// </remarks>
    public abstract partial class SkinManagementControllerGenerated : CommunityManagementControllerBase<SkinManagementModel>
    {
        /// <summary>
        /// Process the SaveSearchAjaxInternal arguments, moving bound arguments directly on the generated model controller
        /// </summary>
        protected virtual void ProcessSaveSearchAjaxBoundArguments() 
        {
            // Each assignment copies a field bound by the SaveSearchAjax action into the model. A
            // null field overwrites any value the model already held, so an omitted argument
            // clears that criterion rather than keeping the earlier one.
            Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
            
            Model.PageNumber.Value = _saveSearchAjaxPageNumber;
            
            Model.SearchCriteria.Value.StartIdx.Value = _saveSearchAjaxStartIdx;
            
            Model.SearchCriteria.Value.EndIdx.Value = _saveSearchAjaxEndIdx;
            
            Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
            
            Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
            
            Model.SearchCriteria.Value.OrderParam.Value = _saveSearchAjaxOrderParam;
            
            Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
            
            Model.SearchCriteria.Value.Code.Value = _saveSearchAjaxCode;
            
            Model.SearchCriteria.Value.Name.Value = _saveSearchAjaxName;
            
            Model.SearchCriteria.Value.Description.Value = _saveSearchAjaxDescription;
            
            Model.SearchCriteria.Value.State.Value = _saveSearchAjaxState;
            
            // The id and its display text are stored separately. Both must be assigned so that the
            // restored screen shows the name matching the selected id.
            Model.SearchCriteria.Value.CompanyId.Value = _saveSearchAjaxCompanyId;
            
            Model.CompanyIdText.Value = _saveSearchAjaxCompanyIdText;
            
            Model.SearchCriteria.Value.MarketId.Value = _saveSearchAjaxMarketId;
            
            Model.MarketIdText.Value = _saveSearchAjaxMarketIdText;
            
            Model.SearchCriteria.Value.PortalName.Value = _saveSearchAjaxPortalName;
            
        }
        /// <summary>
        /// Execute view action QuickSearchAjax stored in the ~/Administration/SkinManagement/QuickSearchAjax.cshtml view
        /// </summary>
        /// <returns> Result indicating the view or content result for the action.</returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult QuickSearchAjax(SkinManagementPerspectiveEnum? perspective, string allWords2Search, bool? displayAdvancedParams)
        {
            // The perspective is recorded before anything else, so it is set even when the credit
            // check or the pre-action rule later rejects the request.
            _currentPerspective = perspective; // eventually prepopulate current perspective
        
            _quickSearchAjaxAllWords2Search = allWords2Search;
        
            _quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
        
            // Bound values reach the model only when model storage is enabled, and they are copied
            // before the credit check. A request refused for lack of credits therefore still
            // replaces the stored search values.
            if (ModelStorageEnabled)
            {
                ProcessQuickSearchAjaxBoundArguments();
                // The current context URL is refreshed only together with the stored model, so
                // that both describe the same request.
                this.UpdateCurrentContextUrl();
            }
            // EmptyResult is what an AJAX caller receives when the credit check or the pre-action
            // rule fails. Only non-AJAX requests get a rebuilt view instead.
            ActionResult result = new EmptyResult();
            // The credit check uses the key without the ScreenCode prefix. The key recorded on
            // success carries it; with ScreenCode "X" the recorded key is
            // "X.SkinManagement.QuickSearchAjax".
            if (HasCreditsToPerformAction("SkinManagement.QuickSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("QuickSearchAjax"))
                {
                    result = QuickSearchAjaxInternal();
                    // The after-action rule runs whether or not the internal action succeeded.
                    // Only the credit recording below depends on success.
                    ExecuteAfterActionMetaAction("QuickSearchAjax");
                    // Credit use is recorded only when the action reports success, so a failed
                    // search costs nothing.
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction((MVCControllerBase)this, ScreenCode + ".SkinManagement.QuickSearchAjax", "SkinManagement", "Community");
                    }
                }
                else 
                {
                    // The failure message is added for both AJAX and full-page requests. For AJAX
                    // requests it is the only trace, because the result stays empty.
                    AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        // The screen elements are initialised before the full view is rendered,
                        // because the view is returned here without running the internal action.
                        InitializeElements();
                        result = View(ViewName, Model);               
                    }  
                }
            }
            else 
            {
                // The same handling applies when credits are insufficient: a message is always
                // added, and a view only for non-AJAX requests.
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
        /// Default action implementation for QuickSearchAjax stored in the ~/Administration/SkinManagement/QuickSearchAjax.cshtml view
        /// </summary>
        /// <returns>Result indicating the view or content result for the default action.</returns>
        public ActionResult QuickSearchAjax()
        {
            // This overload passes the default perspective and nulls. With model storage enabled,
            // it clears the stored search words and the advanced-parameters flag.
            return QuickSearchAjax(SkinManagementPerspectiveEnum.Default, null, null);
        }
        /// <summary>
        /// Process the QuickSearchAjaxInternal arguments, moving bound arguments directly on the generated model controller
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments() 
        {
            // The quick search binds only these two values. Every other stored criterion keeps
            // whatever the model already held.
            Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
            
            Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
            
        }
        /// <summary>
        /// Execute view action AdvancedSearchAjax stored in the ~/Administration/SkinManagement/AdvancedSearchAjax.cshtml view
        /// </summary>
        /// <returns> Result indicating the view or content result for the action.</returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult AdvancedSearchAjax(SkinManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, SkinSearchOrderParamDataContract? orderParam, bool? searchExecuted, string code, string name, string description, BaseStateDataContract? state, long? companyId, string companyIdText, long? marketId, string marketIdText, string portalName)
        {
            _currentPerspective = perspective; // eventually prepopulate current perspective
        
            _advancedSearchAjaxAllWords2Search = allWords2Search;
        
            _advancedSearchAjaxPageNumber = pageNumber;
        
            _advancedSearchAjaxStartIdx = startIdx;
        
            _advancedSearchAjaxEndIdx = endIdx;
        
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
        
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
        
            _advancedSearchAjaxOrderParam = orderParam;
        
            _advancedSearchAjaxSearchExecuted = searchExecuted;
        
            _advancedSearchAjaxCode = code;
        
            _advancedSearchAjaxName = name;
        
            _advancedSearchAjaxDescription = description;
        
            _advancedSearchAjaxState = state;
        
            _advancedSearchAjaxCompanyId = companyId;
        
            _advancedSearchAjaxCompanyIdText = companyIdText;
        
            _advancedSearchAjaxMarketId = marketId;
        
            _advancedSearchAjaxMarketIdText = marketIdText;
        
            _advancedSearchAjaxPortalName = portalName;
        
            // All eighteen arguments are copied in one step, so a null argument erases the
            // matching stored criterion or paging value.
            if (ModelStorageEnabled)
            {
                ProcessAdvancedSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            // The credit key follows the pattern "SkinManagement." plus the action name. Renaming
            // the action without updating this key changes which credit rule applies.
            if (HasCreditsToPerformAction("SkinManagement.AdvancedSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
                {
                    result = AdvancedSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("AdvancedSearchAjax");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction((MVCControllerBase)this, ScreenCode + ".SkinManagement.AdvancedSearchAjax", "SkinManagement", "Community");
                    }
                }
                else 
                {
                    AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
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
        /// Default action implementation for AdvancedSearchAjax stored in the ~/Administration/SkinManagement/AdvancedSearchAjax.cshtml view
        /// </summary>
        /// <returns>Result indicating the view or content result for the default action.</returns>
        public ActionResult AdvancedSearchAjax()
        {
            // Passing nulls for every argument resets all stored search criteria, paging and
            // ordering when model storage is enabled.
            return AdvancedSearchAjax(SkinManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
        }
        /// <summary>
        /// Process the AdvancedSearchAjaxInternal arguments, moving bound arguments directly on the generated model controller
        /// </summary>
        protected virtual void ProcessAdvancedSearchAjaxBoundArguments() 
        {
            // The same fields are assigned in the same order as in the SaveSearchAjax copy, so
            // both actions leave the model in matching shape.
            Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
            
            // Paging values are stored as given and are not checked here. For example, a start
            // index of 20 with an end index of 10 is kept unchanged.
            Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
            
            Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
            
            Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
            
            Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
            
            Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
            
            Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
            
            Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
            
            Model.SearchCriteria.Value.Code.Value = _advancedSearchAjaxCode;
            
            Model.SearchCriteria.Value.Name.Value = _advancedSearchAjaxName;
            
            Model.SearchCriteria.Value.Description.Value = _advancedSearchAjaxDescription;
            
            Model.SearchCriteria.Value.State.Value = _advancedSearchAjaxState;
            
            Model.SearchCriteria.Value.CompanyId.Value = _advancedSearchAjaxCompanyId;
            
            Model.CompanyIdText.Value = _advancedSearchAjaxCompanyIdText;
            
            Model.SearchCriteria.Value.MarketId.Value = _advancedSearchAjaxMarketId;
            
            Model.MarketIdText.Value = _advancedSearchAjaxMarketIdText;
            
            // The portal name is the last criterion copied. The market and company texts above
            // must stay paired with their ids.
            Model.SearchCriteria.Value.PortalName.Value = _advancedSearchAjaxPortalName;
            
        }
        /// <summary>
        /// Execute view action Folder stored in the ~/Administration/SkinManagement/Folder.cshtml view
        /// </summary>
        /// <returns> Result indicating the view or content result for the action.</returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult Folder(SkinManagementPerspectiveEnum? perspective, string folderName, string folderCode)
        {
            _currentPerspective = perspective; // eventually prepopulate current perspective
        
            _folderFolderName = folderName;
        
            _folderFolderCode = folderCode;
        
            // For Folder, this call copies nothing into the model, because the process method is
            // empty. The folder name and code are held only in the action's fields.
            if (ModelStorageEnabled)
            {
                ProcessFolderBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            // The credit key, the before- and after-rule names, and the recorded key all use
            // "Folder". They must change together if the action is renamed.
            if (HasCreditsToPerformAction("SkinManagement.Folder"))
            {
                if (ExecuteBeforeActionMetaAction("Folder"))
                {
                    result = FolderInternal();
                    ExecuteAfterActionMetaAction("Folder");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction((MVCControllerBase)this, ScreenCode + ".SkinManagement.Folder", "SkinManagement", "Community");
                    }
                }
                else 
                {
                    AddExecuteBeforeActionFailedMessage("Folder");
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
        /// Default action implementation for Folder stored in the ~/Administration/SkinManagement/Folder.cshtml view
        /// </summary>
        /// <returns>Result indicating the view or content result for the default action.</returns>
        public ActionResult Folder()
        {
            // The default overload passes null for both the folder name and the folder code.
            return Folder(SkinManagementPerspectiveEnum.Default, null, null);
        }
        /// <summary>
        /// Process the FolderInternal arguments, moving bound arguments directly on the generated model controller
        /// </summary>
        protected virtual void ProcessFolderBoundArguments() 
        {
        }
        /// <summary>
        /// Execute view action DeleteFolder stored in the ~/Administration/SkinManagement/DeleteFolder.cshtml view
        /// </summary>
        /// <returns> Result indicating the view or content result for the action.</returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult DeleteFolder(SkinManagementPerspectiveEnum? perspective, string folderName, string folderCode)
        {
            // Deletion follows the same gate as viewing: the credit check first, then the
            // pre-action rule. The internal delete runs only when both pass.
            _currentPerspective = perspective; // eventually prepopulate current perspective
        
            _deleteFolderFolderName = folderName;
        
            _deleteFolderFolderCode = folderCode;
        
            // The process method for DeleteFolder is empty, so the folder name and code are not
            // stored in the model.
            if (ModelStorageEnabled)
            {
                ProcessDeleteFolderBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("SkinManagement.DeleteFolder"))
            {
                if (ExecuteBeforeActionMetaAction("DeleteFolder"))
                {
                    result = DeleteFolderInternal();
                    ExecuteAfterActionMetaAction("DeleteFolder");
                    // Credit use for the delete is recorded only on reported success. A delete
                    // refused by the rule or failing internally is not charged.
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction((MVCControllerBase)this, ScreenCode + ".SkinManagement.DeleteFolder", "SkinManagement", "Community");
                    }
                }
                else 
                {
                    AddExecuteBeforeActionFailedMessage("DeleteFolder");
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
        /// Default action implementation for DeleteFolder stored in the ~/Administration/SkinManagement/DeleteFolder.cshtml view
        /// </summary>
        /// <returns>Result indicating the view or content result for the default action.</returns>
        public ActionResult DeleteFolder()
        {
            // Called without arguments, the delete runs with a null folder name and a null folder
            // code.
            return DeleteFolder(SkinManagementPerspectiveEnum.Default, null, null);
        }
        /// <summary>
        /// Process the DeleteFolderInternal arguments, moving bound arguments directly on the generated model controller
        /// </summary>
        protected virtual void ProcessDeleteFolderBoundArguments() 
        {
        }
        /// <summary>
        /// Execute view action CompanyIdAutoCompleteAction stored in the ~/Administration/SkinManagement/CompanyIdAutoCompleteAction.cshtml view
        /// </summary>
        /// <returns> Result indicating the view or content result for the action.</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CompanyIdAutoCompleteAction(SkinManagementPerspectiveEnum? perspective, string inputString)
        {
            // This action accepts GET only, unlike the others, which accept GET and POST.
            _currentPerspective = perspective; // eventually prepopulate current perspective
        
            // The typed text is kept in a field for the internal action and is never copied into
            // the model by the process method.
            _companyIdAutoCompleteActionInputString = inputString;
        
            if (ModelStorageEnabled)
            {
                ProcessCompanyIdAutoCompleteActionBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            // Each autocomplete request is checked and charged separately, because every call
            // passes through the credit gate.
            if (HasCreditsToPerformAction("SkinManagement.CompanyIdAutoCompleteAction"))
            {
                if (ExecuteBeforeActionMetaAction("CompanyIdAutoCompleteAction"))
                {
                    result = CompanyIdAutoCompleteActionInternal();
                    ExecuteAfterActionMetaAction("CompanyIdAutoCompleteAction");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction((MVCControllerBase)this, ScreenCode + ".SkinManagement.CompanyIdAutoCompleteAction", "SkinManagement", "Community");
                    }
                }
                else 
                {
                    AddExecuteBeforeActionFailedMessage("CompanyIdAutoCompleteAction");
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

                // A non-AJAX autocomplete request that is refused receives the full screen view
                // rather than a suggestion list.
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }  
            }

            return result;
        }
        /// <summary>
        /// Default action implementation for CompanyIdAutoCompleteAction stored in the ~/Administration/SkinManagement/CompanyIdAutoCompleteAction.cshtml view
        /// </summary>
        /// <returns>Result indicating the view or content result for the default action.</returns>
        public ActionResult CompanyIdAutoCompleteAction()
        {
            // The default overload sends a null input string to the autocomplete action.
            return CompanyIdAutoCompleteAction(SkinManagementPerspectiveEnum.Default, null);
        }
    }
}
