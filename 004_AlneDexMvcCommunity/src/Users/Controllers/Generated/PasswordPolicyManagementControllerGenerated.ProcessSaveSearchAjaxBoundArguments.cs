#pragma warning disable

using AlneDex.Mvc.Community.Users.Models;

using AlneDex.Services.Community.Contracts.Users;


using System.Linq;
using System.Web.Mvc;
using System.Web;

using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Commands;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.MetaActions;
using Fenlalio.CommonLibrary.MvcLib.Model;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewModel;

using Fenlalio.CommonLibrary.Services.Contracts.Authorization;

using Fenlalio.CommonLibrary.Common.Extensions;

using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Views;

using System.Linq;

/// <summary>
/// This namespace contains generated support classes. To use them in different controller - inherit it from this class. 
/// </summary>
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    /// <summary>
    /// This class is generated automatically. 
	/// It contains support methods and all relevant methods and actions for controller PasswordPolicyManagementController in action mode: Area.
    /// </summary>
	public abstract partial class PasswordPolicyManagementControllerGenerated : CommunityManagementControllerBase<PasswordPolicyManagementModel>
	{
		// This method sets the bound arguments to the model before previous modification
		protected virtual void ProcessSaveSearchAjaxBoundArguments() {			
			// Every argument is copied as received, including nulls, so an argument left out of
			// the request clears the value the stored model had for that field.
			base.Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
			base.Model.PageNumber.Value = _saveSearchAjaxPageNumber;
			base.Model.SearchCriteria.Value.StartIdx.Value = _saveSearchAjaxStartIdx;
			base.Model.SearchCriteria.Value.EndIdx.Value = _saveSearchAjaxEndIdx;
			base.Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
			base.Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
			base.Model.SearchCriteria.Value.OrderParam.Value = _saveSearchAjaxOrderParam;
			base.Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
			base.Model.SearchCriteria.Value.PolicyName.Value = _saveSearchAjaxPolicyName;
			base.Model.SearchCriteria.Value.Portal.Value = _saveSearchAjaxPortal;
			base.Model.SearchCriteria.Value.Marketplace.Value = _saveSearchAjaxMarketplace;
			base.Model.SearchCriteria.Value.Company.Value = _saveSearchAjaxCompany;
			base.Model.CompanyText.Value = _saveSearchAjaxCompanyText;
			base.Model.SearchCriteria.Value.State.Value = _saveSearchAjaxState;
		}
		
		// This method sets the bound arguments to the model before previous modification
		protected virtual void ProcessQuickSearchAjaxBoundArguments() {			
			// Only the search text and the advanced-panel flag are overwritten here; paging,
			// ordering and the advanced filters keep whatever the stored or rebuilt model already
			// holds.
			base.Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
			base.Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;

		}
		
		// This method sets the bound arguments to the model before previous modification
		protected virtual void ProcessAdvancedSearchAjaxBoundArguments() {			
			// Copies the full advanced criteria set, including paging and ordering; a null
			// argument blanks the matching model field instead of keeping its old value.
			base.Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
			base.Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
			base.Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
			base.Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
			base.Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
			base.Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
			base.Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
			base.Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
			base.Model.SearchCriteria.Value.PolicyName.Value = _advancedSearchAjaxPolicyName;
			base.Model.SearchCriteria.Value.Portal.Value = _advancedSearchAjaxPortal;
			base.Model.SearchCriteria.Value.Marketplace.Value = _advancedSearchAjaxMarketplace;
			base.Model.SearchCriteria.Value.Company.Value = _advancedSearchAjaxCompany;
			base.Model.CompanyText.Value = _advancedSearchAjaxCompanyText;
			base.Model.SearchCriteria.Value.State.Value = _advancedSearchAjaxState;
		}
		
		// This method sets the bound arguments to the model before previous modification
		protected virtual void ProcessFolderBoundArguments() {
		}
		
		// This method sets the bound arguments to the model before previous modification
		protected virtual void ProcessDeleteFolderBoundArguments() {
		}
		

#pragma warning restore
		/// <summary>
		/// Both GET and POST reach this action, so the same binding and credit path serves links
		/// and form posts.
		/// </summary>
		[System.Web.Mvc.AcceptVerbsAttribute((System.Web.Mvc.HttpVerbs)HttpVerbs.Get | (System.Web.Mvc.HttpVerbs)HttpVerbs.Post)]
		public ActionResult QuickSearchAjax(PasswordPolicyManagementPerspectiveEnum? perspective, string allWords2Search, bool? displayAdvancedParams)
		{
 
						
			#region set posted scalar arguments to current context
            
            // The fields must be filled before any Process...BoundArguments call, because those
            // methods read these fields rather than the action parameters.
            this._currentPerspective = perspective;
            
			this._quickSearchAjaxAllWords2Search = allWords2Search;
			
			this._quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;

			#endregion
			
			// If storage for model is enabled, process bound arguments before restoring model, 
			// to overwrite arguments that was sent to action
			if (ModelStorageEnabled)
			{
				// Process bound arguments again to restore arguments that overwrite value in the model
				this.ProcessQuickSearchAjaxBoundArguments();
				
				// copy parameters to the tag list of current context url				
				this.UpdateCurrentContextUrl();
			}
			
			// If controller doesn't store model in session, build model again
			if (!ModelStorageEnabled && base.Model == null)
			{
			
				// Runs only when no model is stored and none exists yet; InitializeModel receives
				// the bound-argument method as a callback, so the fields set above end up in the
				// fresh model.
				if (!_currentPerspective.HasValue) //if perspective value is available - ignore arguments related to the perspective change
				{
					_currentPerspective=perspective;
				}
				// Processing bound arguments to reinitialize the model
				base.InitializeModel(false, ProcessQuickSearchAjaxBoundArguments,null,null);
				// The page name can only be set after InitializeModel, since base.Model is null
				// before that on this path.
				base.Model.CurrentPageName = new StringValueWrapper( this.GetScreenLabelSentenceValue(this.ScreenCode, "Password Policies") );
			
			}
			// set that action execution was successful, this will be changed according to the result
			ActionResult resultView = new EmptyResult();
			
            // check if action has enough credits to execute
            if (base.HasCreditsToPerformAction("PasswordPolicyManagement.QuickSearchAjax"))
            {
				// if advanced security policy for metaactions is defined - execute it
            	if (this.ExecuteBeforeActionMetaAction("QuickSearchAjax"))
				{
				
					// The after hook runs whatever the internal action returned; only the credit
					// charge below depends on the action's success state.
					resultView = this.QuickSearchAjaxInternal();
					this.ExecuteAfterActionMetaAction("QuickSearchAjax");
                
					if (IsActionSuccesful()  )
					{
                		// The charged key is the screen code plus the action key, while the check
                		// before it uses the action key alone, so both names must stay in step
                		// with the credit configuration.
                		CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".PasswordPolicyManagement.QuickSearchAjax", "PasswordPolicyManagement", "Community");
					}
				}
				else
				{
					// When the before hook refuses, the internal action and the after hook are
					// skipped and only a message is queued.
					this.AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
					
					// Ajax callers get the initial EmptyResult and must read the queued message
					// some other way; a full page request gets the whole view instead.
					if (!this.Request.IsAjaxRequest())
					{
						// Initialize standard elements on the view
						this.InitializeElements();
						// InitializeElements has to run before View so the standard page elements
						// exist when the blocked page is rendered.
						resultView = View(ViewName, base.Model);						
					}
				}			
            }
            else
            {
                // With too few credits, neither hook nor the internal action runs, and nothing is
                // charged.
                AddCreditsInsufficientMessage();
                
				if (!this.Request.IsAjaxRequest())
				{
					// Initialize standard elements on the view
					this.InitializeElements();
					resultView = View(ViewName, base.Model);
				}
            }
			
			return resultView;
		}

		/// <summary>
		///This method executes action that is being accessed through QuickSearchAjax
		/// </summary>
		/// <return> Returns ActionResult to be returned to the client by QuickSearchAjax</returns>
		public ActionResult QuickSearchAjax()
		{
			// Calls the bound overload with the default perspective and no search text or panel
			// flag; with model storage on, these nulls overwrite the two stored values.
			return this.QuickSearchAjax(PasswordPolicyManagementPerspectiveEnum.Default, null, null);
		}
		
		/// <summary>
		/// Same flow as QuickSearchAjax, but it binds every criterion, so one request replaces the
		/// whole search state.
		/// </summary>
		[System.Web.Mvc.AcceptVerbsAttribute((System.Web.Mvc.HttpVerbs)HttpVerbs.Get | (System.Web.Mvc.HttpVerbs)HttpVerbs.Post)]
		public ActionResult AdvancedSearchAjax(PasswordPolicyManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, PasswordPolicySearchOrderParamDataContract? orderParam, bool? searchExecuted, string policyName, string portal, string marketplace, long? company, string companyText, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state)
		{
 
						
			#region set posted scalar arguments to current context
            
            this._currentPerspective = perspective;
            
			this._advancedSearchAjaxAllWords2Search = allWords2Search;
			
			this._advancedSearchAjaxPageNumber = pageNumber;
			
			this._advancedSearchAjaxStartIdx = startIdx;
			
			this._advancedSearchAjaxEndIdx = endIdx;
			
			this._advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
			
			this._advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			
			this._advancedSearchAjaxOrderParam = orderParam;
			
			this._advancedSearchAjaxSearchExecuted = searchExecuted;
			
			this._advancedSearchAjaxPolicyName = policyName;
			
			this._advancedSearchAjaxPortal = portal;
			
			this._advancedSearchAjaxMarketplace = marketplace;
			
			this._advancedSearchAjaxCompany = company;
			
			this._advancedSearchAjaxCompanyText = companyText;
			
			this._advancedSearchAjaxState = state;

			#endregion
			
			// If storage for model is enabled, process bound arguments before restoring model, 
			// to overwrite arguments that was sent to action
			if (ModelStorageEnabled)
			{
				// Process bound arguments again to restore arguments that overwrite value in the model
				this.ProcessAdvancedSearchAjaxBoundArguments();
				
				// copy parameters to the tag list of current context url				
				this.UpdateCurrentContextUrl();
			}
			
			// If controller doesn't store model in session, build model again
			if (!ModelStorageEnabled && base.Model == null)
			{
			
				if (!_currentPerspective.HasValue) //if perspective value is available - ignore arguments related to the perspective change
				{
					_currentPerspective=perspective;
				}
				// Processing bound arguments to reinitialize the model
				base.InitializeModel(false, ProcessAdvancedSearchAjaxBoundArguments,null,null);
				base.Model.CurrentPageName = new StringValueWrapper( this.GetScreenLabelSentenceValue(this.ScreenCode, "Password Policies") );
			
			}
			// set that action execution was successful, this will be changed according to the result
			ActionResult resultView = new EmptyResult();
			
            // check if action has enough credits to execute
            if (base.HasCreditsToPerformAction("PasswordPolicyManagement.AdvancedSearchAjax"))
            {
				// if advanced security policy for metaactions is defined - execute it
            	if (this.ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
				{
				
					// Ordering, paging indexes and filters have already reached the model at this
					// point; the internal action works from the model, not from the parameters.
					resultView = this.AdvancedSearchAjaxInternal();
					this.ExecuteAfterActionMetaAction("AdvancedSearchAjax");
                
					if (IsActionSuccesful()  )
					{
                		// The credit key follows the same pattern as the other actions: screen
                		// code, then controller and action name.
                		CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".PasswordPolicyManagement.AdvancedSearchAjax", "PasswordPolicyManagement", "Community");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
					
					if (!this.Request.IsAjaxRequest())
					{
						// Initialize standard elements on the view
						this.InitializeElements();
						resultView = View(ViewName, base.Model);						
					}
				}			
            }
            else
            {
                AddCreditsInsufficientMessage();
                
				if (!this.Request.IsAjaxRequest())
				{
					// Initialize standard elements on the view
					this.InitializeElements();
					resultView = View(ViewName, base.Model);
				}
            }
			
			return resultView;
		}

		/// <summary>
		///This method executes action that is being accessed through AdvancedSearchAjax
		/// </summary>
		/// <return> Returns ActionResult to be returned to the client by AdvancedSearchAjax</returns>
		public ActionResult AdvancedSearchAjax()
		{
			// All fourteen criteria are passed as null, so with model storage on, the
			// parameterless call resets paging, ordering and every filter of the stored search.
			return this.AdvancedSearchAjax(PasswordPolicyManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
		}
		
		/// <summary>
		/// The folder name and code go only into fields; ProcessFolderBoundArguments copies nothing
		/// into the model, so only FolderInternal can use them.
		/// </summary>
		[System.Web.Mvc.AcceptVerbsAttribute((System.Web.Mvc.HttpVerbs)HttpVerbs.Get | (System.Web.Mvc.HttpVerbs)HttpVerbs.Post)]
		public ActionResult Folder(PasswordPolicyManagementPerspectiveEnum? perspective, string folderName, string folderCode)
		{
 
						
			#region set posted scalar arguments to current context
            
            this._currentPerspective = perspective;
            
			this._folderFolderName = folderName;
			
			this._folderFolderCode = folderCode;

			#endregion
			
			// If storage for model is enabled, process bound arguments before restoring model, 
			// to overwrite arguments that was sent to action
			if (ModelStorageEnabled)
			{
				// Process bound arguments again to restore arguments that overwrite value in the model
				this.ProcessFolderBoundArguments();
				
				// copy parameters to the tag list of current context url				
				this.UpdateCurrentContextUrl();
			}
			
			// If controller doesn't store model in session, build model again
			if (!ModelStorageEnabled && base.Model == null)
			{
			
				if (!_currentPerspective.HasValue) //if perspective value is available - ignore arguments related to the perspective change
				{
					_currentPerspective=perspective;
				}
				// Processing bound arguments to reinitialize the model
				base.InitializeModel(false, ProcessFolderBoundArguments,null,null);
				base.Model.CurrentPageName = new StringValueWrapper( this.GetScreenLabelSentenceValue(this.ScreenCode, "Password Policies") );
			
			}
			// set that action execution was successful, this will be changed according to the result
			ActionResult resultView = new EmptyResult();
			
            // check if action has enough credits to execute
            if (base.HasCreditsToPerformAction("PasswordPolicyManagement.Folder"))
            {
				// if advanced security policy for metaactions is defined - execute it
            	if (this.ExecuteBeforeActionMetaAction("Folder"))
				{
				
					// Same order as the search actions: credit check, before hook, internal
					// action, after hook, then a charge on success.
					resultView = this.FolderInternal();
					this.ExecuteAfterActionMetaAction("Folder");
                
					if (IsActionSuccesful()  )
					{
                		CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".PasswordPolicyManagement.Folder", "PasswordPolicyManagement", "Community");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("Folder");
					
					if (!this.Request.IsAjaxRequest())
					{
						// Initialize standard elements on the view
						this.InitializeElements();
						resultView = View(ViewName, base.Model);						
					}
				}			
            }
            else
            {
                AddCreditsInsufficientMessage();
                
				if (!this.Request.IsAjaxRequest())
				{
					// Initialize standard elements on the view
					this.InitializeElements();
					resultView = View(ViewName, base.Model);
				}
            }
			
			return resultView;
		}

		/// <summary>
		///This method executes action that is being accessed through Folder
		/// </summary>
		/// <return> Returns ActionResult to be returned to the client by Folder</returns>
		public ActionResult Folder()
		{
			// The folder name and code are both null here, so FolderInternal must handle running
			// without a folder.
			return this.Folder(PasswordPolicyManagementPerspectiveEnum.Default, null, null);
		}
		
		/// <summary>
		/// DeleteFolder accepts GET as well as POST, so a plain link reaches the delete flow; the
		/// credit check and before hook are the only gates shown.
		/// </summary>
		[System.Web.Mvc.AcceptVerbsAttribute((System.Web.Mvc.HttpVerbs)HttpVerbs.Get | (System.Web.Mvc.HttpVerbs)HttpVerbs.Post)]
		public ActionResult DeleteFolder(PasswordPolicyManagementPerspectiveEnum? perspective, string folderName, string folderCode)
		{
 
						
			#region set posted scalar arguments to current context
            
            this._currentPerspective = perspective;
            
			this._deleteFolderFolderName = folderName;
			
			this._deleteFolderFolderCode = folderCode;

			#endregion
			
			// If storage for model is enabled, process bound arguments before restoring model, 
			// to overwrite arguments that was sent to action
			if (ModelStorageEnabled)
			{
				// Process bound arguments again to restore arguments that overwrite value in the model
				this.ProcessDeleteFolderBoundArguments();
				
				// copy parameters to the tag list of current context url				
				this.UpdateCurrentContextUrl();
			}
			
			// If controller doesn't store model in session, build model again
			if (!ModelStorageEnabled && base.Model == null)
			{
			
				if (!_currentPerspective.HasValue) //if perspective value is available - ignore arguments related to the perspective change
				{
					_currentPerspective=perspective;
				}
				// Processing bound arguments to reinitialize the model
				base.InitializeModel(false, ProcessDeleteFolderBoundArguments,null,null);
				base.Model.CurrentPageName = new StringValueWrapper( this.GetScreenLabelSentenceValue(this.ScreenCode, "Password Policies") );
			
			}
			// set that action execution was successful, this will be changed according to the result
			ActionResult resultView = new EmptyResult();
			
            // check if action has enough credits to execute
            if (base.HasCreditsToPerformAction("PasswordPolicyManagement.DeleteFolder"))
            {
				// if advanced security policy for metaactions is defined - execute it
            	if (this.ExecuteBeforeActionMetaAction("DeleteFolder"))
				{
				
					// The delete is carried out in DeleteFolderInternal; a refused before hook or
					// too few credits means it never runs.
					resultView = this.DeleteFolderInternal();
					this.ExecuteAfterActionMetaAction("DeleteFolder");
                
					if (IsActionSuccesful()  )
					{
                		CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".PasswordPolicyManagement.DeleteFolder", "PasswordPolicyManagement", "Community");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("DeleteFolder");
					
					if (!this.Request.IsAjaxRequest())
					{
						// Initialize standard elements on the view
						this.InitializeElements();
						resultView = View(ViewName, base.Model);						
					}
				}			
            }
            else
            {
                AddCreditsInsufficientMessage();
                
				if (!this.Request.IsAjaxRequest())
				{
					// Initialize standard elements on the view
					this.InitializeElements();
					resultView = View(ViewName, base.Model);
				}
            }
			
			return resultView;
		}

		/// <summary>
		///This method executes action that is being accessed through DeleteFolder
		/// </summary>
		/// <return> Returns ActionResult to be returned to the client by DeleteFolder</returns>
		public ActionResult DeleteFolder()
		{
			// Passes no folder name or code, so DeleteFolderInternal gets no target from this
			// overload.
			return this.DeleteFolder(PasswordPolicyManagementPerspectiveEnum.Default, null, null);
		}
		
		#region Internal methods
		
		/// <summary>
		/// Base view for the screen. InitModel must come first, because InitializeElements and
		/// CleanUpTitleFields both work on the model.
		/// </summary>
		protected virtual ActionResult IndexInternal()
		{
			// init model before anything else
			base.InitModel();
			
			// Initialize standard elements on the view
			this.InitializeElements();		
            
            // Clean up title fields before providing an model to the view
            this.CleanUpTitleFields();           
	
			// Title fields are cleaned only on this path; the blocked-action views in the actions
			// above render without that step.
			return View(ViewName, base.Model);
		}
		
		
		
		#endregion
    }
}
