/*
 * Serves the paging, search-save, quick-search and search-reset requests of the company type bulk
 * action screen. Each action first keeps its bound request values in controller fields. If model
 * storage is on, it copies them straight into Model and refreshes the context URL. If storage is
 * off and no Model exists yet, it builds one with InitializeModel and hands over the matching copy
 * method as a delegate. Every action then passes the same gate: a credit check, a before-action
 * hook, the action's Internal method, an after-hook, and a view credit that is recorded only on
 * success.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MvcBase.Navigation;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System.ServiceModel;

using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Attributes.PluginWrappers;
using Fenlalio.CommonLibrary.MvcBase.DataGrid;
using Fenlalio.CommonLibrary.MvcBase.Filters;
using Fenlalio.CommonLibrary.MvcBase.Security;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Enum;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.Services.Contracts.Security;

using AlneDex.Mvc.Community.Companies.Controllers;

using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.Services.Community.Contracts.Companies;
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    public abstract partial class CompanyTypeManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CompanyTypeManagementBulkActionModel>
    {
        #region Action: ResultListGoToPage
        /// <summary>
        /// Takes the full set of search and paging values so that moving to another result page
        /// keeps the rest of the search state. Every parameter is nullable. A value left out of the
        /// request arrives as null and clears the matching Model value. For example, a call
        /// carrying only pageNumber=3 also sets AllWords2Search, Name and the other criteria to
        /// null.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResultListGoToPage(
            AlneDex.Mvc.Community.Companies.Models.CompanyTypeManagementBulkActionPerspectiveEnum? perspective,
            AlneDex.Mvc.Community.Companies.Models.CompanyTypeManagementBulkActionInitActionEnum? currentInitAction,
            string allWords2Search,
            int? pageNumber,
            long? startIdx,
            long? endIdx,
            int? currentPagingStyle,
            bool? displayAdvancedParams,
            AlneDex.Services.Community.Contracts.Companies.CompanyTypeSearchOrderParamDataContract? orderParam,
            bool? searchExecuted,
            string reference,
            string name,
            string description,
            string companyTypeProfile,
            Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state)
        {
            //Assigning models should be here to make sure they are assigned even on partial model initialization.
            _currentPerspective = perspective;
            // The values are kept in fields rather than written to Model here because Model may
            // not exist yet. The copy method reads these fields later, in whichever initialization
            // path applies.
            _resultListGoToPageAllWords2Search = allWords2Search; 
            _resultListGoToPagePageNumber = pageNumber; 
            _resultListGoToPageStartIdx = startIdx; 
            _resultListGoToPageEndIdx = endIdx; 
            _resultListGoToPageCurrentPagingStyle = currentPagingStyle; 
            _resultListGoToPageDisplayAdvancedParams = displayAdvancedParams; 
            _resultListGoToPageOrderParam = orderParam; 
            _resultListGoToPageSearchExecuted = searchExecuted; 
            _resultListGoToPageReference = reference; 
            _resultListGoToPageName = name; 
            _resultListGoToPageDescription = description; 
            _resultListGoToPageCompanyTypeProfile = companyTypeProfile; 
            _resultListGoToPageState = state; 
            
            // With model storage on, the copy runs at once and dereferences Model. Model must
            // therefore already be available at this point, or the copy throws a
            // NullReferenceException.
            if (this.ModelStorageEnabled)
            {
                ProcessResultListGoToPageBoundArguments();
                // Runs after the copy, so the refreshed context URL is produced once the new page
                // and criteria are in Model.
                UpdateCurrentContextUrl();
            }

            // This block runs only when storage is off and no Model exists yet. If storage is off
            // but a Model is already present, neither branch runs and the bound values never reach
            // Model.
            if (!this.ModelStorageEnabled && Model == null)
            {
                if (_currentPerspective == null)
                {
                    _currentPerspective = perspective;
                }
                _currentInitAction = currentInitAction;
                // Of the actions here, only this one sets AvoidCallingInitTransaction before
                // InitializeModel. The other three leave the flag as it is.
                AvoidCallingInitTransaction = true;
                // The copy step is not called directly. It is handed to InitializeModel as a
                // delegate so that InitializeModel decides when the bound values are applied.
                InitializeModel(false, new Action(ProcessResultListGoToPageBoundArguments), null, null);
                // The page title is set only when the Model was just built. Stored or existing
                // Models keep the title they already have.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "CompanyType Bulk Action"));
            }
            
            // EmptyResult is the fallback. When a check fails on an Ajax request, nothing replaces
            // it, so the client gets an empty response while the message is still added.
            ActionResult result = new EmptyResult();
            // The credit key here has no screen prefix. The view credit below adds ScreenCode in
            // front of it.
            if (HasCreditsToPerformAction("CompanyTypeManagementBulkAction.ResultListGoToPage"))
            {
                if (this.ExecuteBeforeActionMetaAction("ResultListGoToPage"))
                {
                    // The after-hook runs once the Internal method returns, whatever its outcome.
                    // The view credit is then recorded only if IsActionSuccesful reports success.
                    result = ResultListGoToPageInternal();
                    this.ExecuteAfterActionMetaAction("ResultListGoToPage");
                    if(IsActionSuccesful())
                    {
                        // The key is built by concatenation. For a screen code S it becomes
                        // "S.CompanyTypeManagementBulkAction.ResultListGoToPage", and the last two
                        // arguments name the screen and its module.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyTypeManagementBulkAction.ResultListGoToPage", "CompanyTypeManagementBulkAction", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
                    // A full request needs a whole page, so the view is rebuilt. Ajax callers keep
                    // the EmptyResult and are expected to read the added message.
                    if (!Request.IsAjaxRequest())
                    {
                        // InitializeElements runs before View is called so that the re-rendered
                        // page has its elements ready. It uses the same ViewName and Model as a
                        // normal render.
                        InitializeElements(); result = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Insufficient credits skip the before-hook, the Internal method and the
                // after-hook entirely, so the Model is left unchanged.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements(); result = View(ViewName, this.Model);
                }
            }

            return result;
        }
        
        /// <summary>
        /// Copies the thirteen stashed values into Model. Paging and display flags go onto Model
        /// itself, and the search terms go into SearchCriteria.Value. Each assignment overwrites
        /// the target unconditionally, so null fields clear values that were set earlier.
        /// </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments()
        {
            // SearchCriteria.Value is dereferenced without a check, so SearchCriteria must already
            // hold a value when this runs.
            Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;
            Model.PageNumber.Value = _resultListGoToPagePageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _resultListGoToPageStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _resultListGoToPageEndIdx;
            Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _resultListGoToPageOrderParam;
            Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted;
            Model.SearchCriteria.Value.Reference.Value = _resultListGoToPageReference;
            Model.SearchCriteria.Value.Name.Value = _resultListGoToPageName;
            Model.SearchCriteria.Value.Description.Value = _resultListGoToPageDescription;
            Model.SearchCriteria.Value.CompanyTypeProfile.Value = _resultListGoToPageCompanyTypeProfile;
            Model.SearchCriteria.Value.State.Value = _resultListGoToPageState;
        }
        #endregion
        
        #region Action: ResetSearchAjax
        /// <summary>
        /// Has no search arguments to bind. Under model storage nothing is copied and the context
        /// URL is not refreshed before the gate runs, so the reset itself is left to
        /// ResetSearchAjaxInternal.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResetSearchAjax(
            AlneDex.Mvc.Community.Companies.Models.CompanyTypeManagementBulkActionPerspectiveEnum? perspective,
            AlneDex.Mvc.Community.Companies.Models.CompanyTypeManagementBulkActionInitActionEnum? currentInitAction)
        {
            //Assigning models should be here to make sure they are assigned even on partial model initialization.
            _currentPerspective = perspective;
            
            if (!this.ModelStorageEnabled && Model == null)
            {
                if (_currentPerspective == null)
                {
                    _currentPerspective = perspective;
                }
                _currentInitAction = currentInitAction;
                // A null delegate is passed because this action has no bound values for
                // InitializeModel to apply.
                InitializeModel(false, null, null, null);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "CompanyType Bulk Action"));
            }
            
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("CompanyTypeManagementBulkAction.ResetSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("ResetSearchAjax"))
                {
                    // The flow matches the paging action. The after-hook always follows the
                    // Internal call, and the credit depends on IsActionSuccesful.
                    result = ResetSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("ResetSearchAjax");
                    if(IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyTypeManagementBulkAction.ResetSearchAjax", "CompanyTypeManagementBulkAction", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements(); result = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements(); result = View(ViewName, this.Model);
                }
            }

            return result;
        }
        #endregion
        
        #region Action: SaveSearchAjax
        /// <summary>
        /// Receives the same criteria as the paging action plus popupModelKey. The search being
        /// saved therefore reflects the values in the request, not only those already in Model.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult SaveSearchAjax(
            AlneDex.Mvc.Community.Companies.Models.CompanyTypeManagementBulkActionPerspectiveEnum? perspective,
            AlneDex.Mvc.Community.Companies.Models.CompanyTypeManagementBulkActionInitActionEnum? currentInitAction,
            string popupModelKey,
            string allWords2Search,
            int? pageNumber,
            long? startIdx,
            long? endIdx,
            int? currentPagingStyle,
            bool? displayAdvancedParams,
            AlneDex.Services.Community.Contracts.Companies.CompanyTypeSearchOrderParamDataContract? orderParam,
            bool? searchExecuted,
            string reference,
            string name,
            string description,
            string companyTypeProfile,
            Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state)
        {
            //Assigning models should be here to make sure they are assigned even on partial model initialization.
            _currentPerspective = perspective;
            // popupModelKey stays on the controller field. The copy method below does not place it
            // in Model.
            _saveSearchAjaxPopupModelKey = popupModelKey; 
            _saveSearchAjaxAllWords2Search = allWords2Search; 
            _saveSearchAjaxPageNumber = pageNumber; 
            _saveSearchAjaxStartIdx = startIdx; 
            _saveSearchAjaxEndIdx = endIdx; 
            _saveSearchAjaxCurrentPagingStyle = currentPagingStyle; 
            _saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams; 
            _saveSearchAjaxOrderParam = orderParam; 
            _saveSearchAjaxSearchExecuted = searchExecuted; 
            _saveSearchAjaxReference = reference; 
            _saveSearchAjaxName = name; 
            _saveSearchAjaxDescription = description; 
            _saveSearchAjaxCompanyTypeProfile = companyTypeProfile; 
            _saveSearchAjaxState = state; 
            
            // As in the paging action, the copy dereferences Model immediately, so a stored Model
            // must be present when storage is on.
            if (this.ModelStorageEnabled)
            {
                ProcessSaveSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }

            if (!this.ModelStorageEnabled && Model == null)
            {
                if (_currentPerspective == null)
                {
                    _currentPerspective = perspective;
                }
                _currentInitAction = currentInitAction;
                // The save-specific copy method is passed as the delegate, so a freshly built
                // Model receives the criteria being saved.
                InitializeModel(false, new Action(ProcessSaveSearchAjaxBoundArguments), null, null);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "CompanyType Bulk Action"));
            }
            
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("CompanyTypeManagementBulkAction.SaveSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("SaveSearchAjax"))
                {
                    // SaveSearchAjaxInternal sees Model with the request criteria already applied
                    // by one of the two paths above, except when storage is off and a Model
                    // already existed.
                    result = SaveSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("SaveSearchAjax");
                    if(IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyTypeManagementBulkAction.SaveSearchAjax", "CompanyTypeManagementBulkAction", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements(); result = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements(); result = View(ViewName, this.Model);
                }
            }

            return result;
        }
        
        /// <summary>
        /// Follows the paging copy field for field but reads the _saveSearchAjax fields. A change
        /// to the criteria set has to be made in both methods.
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
            Model.SearchCriteria.Value.Reference.Value = _saveSearchAjaxReference;
            Model.SearchCriteria.Value.Name.Value = _saveSearchAjaxName;
            Model.SearchCriteria.Value.Description.Value = _saveSearchAjaxDescription;
            Model.SearchCriteria.Value.CompanyTypeProfile.Value = _saveSearchAjaxCompanyTypeProfile;
            Model.SearchCriteria.Value.State.Value = _saveSearchAjaxState;
        }
        #endregion
        
        #region Action: QuickSearchAjax
        /// <summary>
        /// Binds only the free-text terms and the advanced-parameters toggle. Other criteria such
        /// as Name or State keep whatever values Model already holds.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult QuickSearchAjax(
            AlneDex.Mvc.Community.Companies.Models.CompanyTypeManagementBulkActionPerspectiveEnum? perspective,
            AlneDex.Mvc.Community.Companies.Models.CompanyTypeManagementBulkActionInitActionEnum? currentInitAction,
            string allWords2Search,
            bool? displayAdvancedParams)
        {
            //Assigning models should be here to make sure they are assigned even on partial model initialization.
            _currentPerspective = perspective;
            // Only these two values are kept, matching the two assignments in the quick-search
            // copy method.
            _quickSearchAjaxAllWords2Search = allWords2Search; 
            _quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams; 
            
            if (this.ModelStorageEnabled)
            {
                // Under model storage the stored Model keeps its paging and field criteria, and
                // only the free-text words and the toggle are replaced.
                ProcessQuickSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }

            if (!this.ModelStorageEnabled && Model == null)
            {
                if (_currentPerspective == null)
                {
                    _currentPerspective = perspective;
                }
                _currentInitAction = currentInitAction;
                // A freshly built Model gets just these two values from the request. Its other
                // criteria come from whatever InitializeModel sets up.
                InitializeModel(false, new Action(ProcessQuickSearchAjaxBoundArguments), null, null);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "CompanyType Bulk Action"));
            }
            
            ActionResult result = new EmptyResult();
            // The credit key is specific to the quick search, so its credits are checked
            // separately from the full paging search.
            if (HasCreditsToPerformAction("CompanyTypeManagementBulkAction.QuickSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("QuickSearchAjax"))
                {
                    result = QuickSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("QuickSearchAjax");
                    if(IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyTypeManagementBulkAction.QuickSearchAjax", "CompanyTypeManagementBulkAction", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements(); result = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements(); result = View(ViewName, this.Model);
                }
            }

            return result;
        }
        
        /// <summary>
        /// A null argument clears the free-text terms or the toggle. An empty search box therefore
        /// removes any earlier terms instead of keeping them.
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
            // Writes into SearchCriteria.Value, which therefore must be non-null here, just as in
            // the other copy methods.
            Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
            Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
        }
        #endregion
    }
}
