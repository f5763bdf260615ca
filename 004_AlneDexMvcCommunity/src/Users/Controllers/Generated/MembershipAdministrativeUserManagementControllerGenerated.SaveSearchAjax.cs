/*
 * Handles the AJAX search and folder requests of the administrative-user management screen and
 * renders its index view. QuickSearchAjax, AdvancedSearchAjax, Folder and DeleteFolder share one
 * pipeline: they store their request arguments in per-action fields, copy those fields into the
 * model through a matching Process…BoundArguments method, then run the action behind a credit
 * check and before/after hooks. The fields must be set before the Process method runs, because
 * that method reads them and not the parameters. Each parameterless overload forwards the Default
 * perspective with every other argument null, and IndexInternal builds the model and renders the
 * configured view.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using AlneDex.CommonBusiness.Mvc.Base;
using AlneDex.CommonBusiness.Services.Contracts.Users;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.CommonBusiness.Mvc.Models.Common;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.MultiLanguage;
using Newtonsoft.Json;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class MembershipAdministrativeUserManagementControllerGenerated : CommunityManagementControllerBase<MembershipAdministrativeUserManagementModel>
    {
        #region AJAX Controller Actions 

                        
        /// <summary>
		/// Executes SaveSearchAjax with default arguments
	    /// </summary>
		public ActionResult SaveSearchAjax()
		{
            // Forwards the Default perspective and fourteen null values, so every bound criterion
            // reaches ProcessSaveSearchAjaxBoundArguments as null.
            return SaveSearchAjax(MembershipAdministrativeUserManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
		}   
		
		/// <summary>
		/// Called from SaveSearchAjax for additional argument processing and adding on Model
		/// </summary>
		protected virtual void ProcessSaveSearchAjaxBoundArguments()
		{
            // Reads the _saveSearchAjax… fields, not method parameters, so they must already hold
            // this request's values. Model and Model.SearchCriteria.Value must be non-null here.
            // Every assignment is unconditional, so a null field clears whatever the model held
            // for that criterion.
            Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
            Model.PageNumber.Value = _saveSearchAjaxPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _saveSearchAjaxStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _saveSearchAjaxEndIdx;
            Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _saveSearchAjaxOrderParam;
            Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
            Model.SearchCriteria.Value.CompanyName.Value = _saveSearchAjaxCompanyName;
            Model.SearchCriteria.Value.Name.Value = _saveSearchAjaxName;
            Model.SearchCriteria.Value.AdministrativeUser.Value = _saveSearchAjaxAdministrativeUser;
            Model.SearchCriteria.Value.DateFrom.Value = _saveSearchAjaxDateFrom;
            Model.SearchCriteria.Value.DateTo.Value = _saveSearchAjaxDateTo;
        }
        		
		


		/// <summary>
		/// Calls QuickSearchAjaxBoundArguments and executes QuickSearchAjax action on engine
	    /// </summary>
	    [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult QuickSearchAjax(MembershipAdministrativeUserManagementPerspectiveEnum? perspective, String allWords2Search, Boolean? displayAdvancedParams)
		{
             // Stored on the instance so that the rest of this request, including model
             // initialization, sees the requested perspective, even when it is null.
             _currentPerspective = perspective;
            // These fields are the only channel from the request parameters to
            // ProcessQuickSearchAjaxBoundArguments, which reads them when it runs.
            _quickSearchAjaxAllWords2Search = allWords2Search;
            _quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;

            // With model storage enabled, the arguments are applied at once to the existing model,
            // and the current context URL is refreshed after the model changes. The Process method
            // dereferences Model, so Model must already exist on this path.
            if (this.ModelStorageEnabled)
            {
                this.ProcessQuickSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            // With storage disabled and no model, InitializeModel receives the Process method as a
            // callback, so the arguments are applied while the model is built. If storage is
            // disabled but a model already exists, neither branch runs and the arguments are not
            // copied into it.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                this.InitializeModel(false, this.ProcessQuickSearchAjaxBoundArguments);
                // The page title comes from the screen label lookup for the current ScreenCode
                // with the text "Administrative Users", and is set only when a new model was built
                // here.
                this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Administrative Users"));
            }
		    
            // EmptyResult stays the response when the credit check or the before-action hook fails
            // on an AJAX request, so the caller gets only the added message state. A non-AJAX
            // request instead gets the full view.
            ActionResult result = new EmptyResult();
            // The credit key has no screen-code prefix, unlike the key used when the view action
            // is recorded below.
            if (HasCreditsToPerformAction("MembershipAdministrativeUserManagement.QuickSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("QuickSearchAjax"))
                {
                    // The after-action hook runs whether or not the internal action succeeded, and
                    // credit use is recorded only when IsActionSuccesful reports success. For a
                    // ScreenCode of "ADM", the recorded key would be
                    // "ADM.MembershipAdministrativeUserManagement.QuickSearchAjax".
                    result = QuickSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("QuickSearchAjax");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".MembershipAdministrativeUserManagement.QuickSearchAjax", "MembershipAdministrativeUserManagement", "Community");
                    }
                }
                else
                {
                    // The hook failure message is added for both AJAX and full-page requests. Only
                    // full-page requests rebuild the elements and render the view.
                    AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName,Model);
                    }
                }
            }
            else
            {
                // Insufficient credits skip both hooks and QuickSearchAjaxInternal entirely, so
                // nothing is recorded against the credit counter.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    // Elements are initialized before View is called so that the re-rendered page
                    // has them populated alongside the model.
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }
            return result;
             }   
		
		public ActionResult QuickSearchAjax()
		{
            // Named arguments make explicit that a bare request runs a quick search with no words
            // and no advanced-parameter flag.
            return QuickSearchAjax(perspective: MembershipAdministrativeUserManagementPerspectiveEnum.Default, allWords2Search: null, displayAdvancedParams: null);
		}   
		

		/// <summary>
		/// Called from QuickSearchAjax for additional argument processing and adding on Model
		/// </summary>
		protected virtual void ProcessQuickSearchAjaxBoundArguments()
		{
            // Only the search words and the advanced-parameters flag are written. All other
            // criteria, paging and ordering values keep what the model already held.
            Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
            Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
        }
        		
		


		/// <summary>
		/// Calls AdvancedSearchAjaxBoundArguments and executes AdvancedSearchAjax action on engine
	    /// </summary>
	    [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult AdvancedSearchAjax(MembershipAdministrativeUserManagementPerspectiveEnum? perspective, String allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, Boolean? displayAdvancedParams, MembershipAdministrativeUserSearchOrderParamDataContract? orderParam, Boolean? searchExecuted, String companyName, String name, Boolean? administrativeUser, String dateFrom, String dateTo)
		{
             // Each argument is kept in its own _advancedSearchAjax… field for
             // ProcessAdvancedSearchAjaxBoundArguments, whether it is applied immediately or
             // through the InitializeModel callback.
             _currentPerspective = perspective;
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxCompanyName = companyName;
            _advancedSearchAjaxName = name;
            _advancedSearchAjaxAdministrativeUser = administrativeUser;

            // Dates arrive as strings and are parsed with DateTime.TryParse, which uses the
            // current culture. A null, empty or malformed value such as "abc" becomes null instead
            // of throwing, so that bound of the range is cleared.
            DateTime dateFromResult;
            if (DateTime.TryParse(dateFrom, out dateFromResult))
            {
                _advancedSearchAjaxDateFrom = dateFromResult;
            }
            else
            {
                _advancedSearchAjaxDateFrom = null;
            }
            DateTime dateToResult;
            // The upper bound is parsed the same way and independently, so one valid bound and one
            // unparseable bound give a half-open range with the other side null.
            if (DateTime.TryParse(dateTo, out dateToResult))
            {
                _advancedSearchAjaxDateTo = dateToResult;
            }
            else
            {
                _advancedSearchAjaxDateTo = null;
            }

            // Parsing happens before this branch, so the Process method always sees nullable
            // DateTime values rather than the raw strings.
            if (this.ModelStorageEnabled)
            {
                this.ProcessAdvancedSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                this.InitializeModel(false, this.ProcessAdvancedSearchAjaxBoundArguments);
                this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Administrative Users"));
            }
		    
            // The same credit, hook and rendering rules as QuickSearchAjax apply, keyed on
            // "AdvancedSearchAjax".
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("MembershipAdministrativeUserManagement.AdvancedSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
                {
                    // AdvancedSearchAjaxInternal runs after the bound arguments have been written
                    // into the model by one of the two branches above.
                    result = AdvancedSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("AdvancedSearchAjax");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".MembershipAdministrativeUserManagement.AdvancedSearchAjax", "MembershipAdministrativeUserManagement", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName,Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }
            return result;
             }   
		
		public ActionResult AdvancedSearchAjax()
		{
            // Passing only nulls means a bare request clears every advanced criterion, paging
            // value and ordering parameter in the model.
            return AdvancedSearchAjax(perspective: MembershipAdministrativeUserManagementPerspectiveEnum.Default, allWords2Search: null, pageNumber: null, startIdx: null, endIdx: null, currentPagingStyle: null, displayAdvancedParams: null, orderParam: null, searchExecuted: null, companyName: null, name: null, administrativeUser: null, dateFrom: null, dateTo: null);
		}   
		

		/// <summary>
		/// Called from AdvancedSearchAjax for additional argument processing and adding on Model
		/// </summary>
		protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
		{
            // Overwrites the full criteria set, paging state, ordering and flags. A caller that
            // omits a parameter therefore resets that value to null, not to its previous state.
            Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
            Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
            Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
            Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
            Model.SearchCriteria.Value.CompanyName.Value = _advancedSearchAjaxCompanyName;
            Model.SearchCriteria.Value.Name.Value = _advancedSearchAjaxName;
            Model.SearchCriteria.Value.AdministrativeUser.Value = _advancedSearchAjaxAdministrativeUser;
            // These receive the parsed dates, so only values that DateTime.TryParse accepted reach
            // the model.
            Model.SearchCriteria.Value.DateFrom.Value = _advancedSearchAjaxDateFrom;
            Model.SearchCriteria.Value.DateTo.Value = _advancedSearchAjaxDateTo;
        }
        		
		


		/// <summary>
		/// Calls FolderBoundArguments and executes Folder action on engine
	    /// </summary>
	    [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult Folder(MembershipAdministrativeUserManagementPerspectiveEnum? perspective, String folderName, String folderCode)
		{
             // The folder name and code are kept only in fields. ProcessFolderBoundArguments
             // copies nothing into the model, so any use of them comes from code that reads these
             // fields, such as an override of that method.
             _currentPerspective = perspective;
            _folderFolderName = folderName;
            _folderFolderCode = folderCode;

            if (this.ModelStorageEnabled)
            {
                this.ProcessFolderBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                // The callback passed here is empty by default, so a newly built model carries no
                // folder values unless a subclass overrides ProcessFolderBoundArguments.
                this.InitializeModel(false, this.ProcessFolderBoundArguments);
                this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Administrative Users"));
            }
		    
            ActionResult result = new EmptyResult();
            // Folder selection is charged against credits under its own key, separate from the
            // search actions.
            if (HasCreditsToPerformAction("MembershipAdministrativeUserManagement.Folder"))
            {
                if (this.ExecuteBeforeActionMetaAction("Folder"))
                {
                    result = FolderInternal();
                    this.ExecuteAfterActionMetaAction("Folder");
                    if (this.IsActionSuccesful())
                    {
                        // Credit use is recorded only after FolderInternal and the after-action
                        // hook have run and the action reported success.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".MembershipAdministrativeUserManagement.Folder", "MembershipAdministrativeUserManagement", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Folder");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName,Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }
            return result;
             }   
		
		public ActionResult Folder()
		{
            // A bare request carries null folder name and code, so FolderInternal receives empty
            // folder fields.
            return Folder(perspective: MembershipAdministrativeUserManagementPerspectiveEnum.Default, folderName: null, folderCode: null);
		}   
		

		/// <summary>
		/// Called from Folder for additional argument processing and adding on Model
		/// </summary>
		protected virtual void ProcessFolderBoundArguments()
		{
        }
        		
		


		/// <summary>
		/// Calls DeleteFolderBoundArguments and executes DeleteFolder action on engine
	    /// </summary>
	    [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult DeleteFolder(MembershipAdministrativeUserManagementPerspectiveEnum? perspective, String folderName, String folderCode)
		{
             // Deletion follows the same pipeline as Folder, with its own fields and credit key,
             // and its Process method also copies nothing into the model.
             _currentPerspective = perspective;
            _deleteFolderFolderName = folderName;
            _deleteFolderFolderCode = folderCode;

            if (this.ModelStorageEnabled)
            {
                this.ProcessDeleteFolderBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                this.InitializeModel(false, this.ProcessDeleteFolderBoundArguments);
                this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Administrative Users"));
            }
		    
            ActionResult result = new EmptyResult();
            // A failed credit check prevents DeleteFolderInternal from running at all, so no
            // deletion is attempted without credits.
            if (HasCreditsToPerformAction("MembershipAdministrativeUserManagement.DeleteFolder"))
            {
                if (this.ExecuteBeforeActionMetaAction("DeleteFolder"))
                {
                    // The result of DeleteFolderInternal is returned as is, and it is the only
                    // path on which the response is not the EmptyResult or the full view.
                    result = DeleteFolderInternal();
                    this.ExecuteAfterActionMetaAction("DeleteFolder");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".MembershipAdministrativeUserManagement.DeleteFolder", "MembershipAdministrativeUserManagement", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DeleteFolder");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName,Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }
            return result;
             }   
		
		public ActionResult DeleteFolder()
		{
            // With null folder name and code, whether DeleteFolderInternal acts on anything
            // depends entirely on how it handles the empty fields.
            return DeleteFolder(perspective: MembershipAdministrativeUserManagementPerspectiveEnum.Default, folderName: null, folderCode: null);
		}   
		

		/// <summary>
		/// Called from DeleteFolder for additional argument processing and adding on Model
		/// </summary>
		protected virtual void ProcessDeleteFolderBoundArguments()
		{
        }
 

        #endregion

        #region MVC Actions

        /// <summary>
        /// MVC action for Index. Initializes Model inside and returns result.
        /// </summary>
		protected virtual ActionResult IndexInternal()
		{
            // Builds the model first so the following steps operate on it, and unlike the AJAX
            // actions this path does no credit check and runs no hooks.
            InitModel();
            InitializeElements();
 
            // Title fields are cleaned after the elements are initialized and before rendering, so
            // the view receives the cleaned values.
            CleanUpTitleFields();

			// Renders the view named by ViewName, the same one the AJAX actions fall back to for
			// non-AJAX requests.
			return View(this.ViewName,Model);
        }
	    #endregion
    }
}
