namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
	using System;
	using System.Linq;
	using System.Web;
	using System.Web.UI;


	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using Fenlalio.CommonLibrary.MvcBase.Providers;
	using Fenlalio.CommonLibrary.MvcBase.Exceptions;
	using Fenlalio.CommonLibrary.MvcBase.ActionFilters;
	using Fenlalio.CommonLibrary.MvcBase.Enumerations;
	using Fenlalio.CommonLibrary.MvcBase.TreeModel;
	using Fenlalio.CommonLibrary.MvcBase.Expressions;

	using System.Web.Mvc;

	using Fenlalio.CommonLibrary.Common.Exceptions;


	using System.Web.UI.HtmlControls;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Enumerations;
	using Fenlalio.CommonLibrary.Services.Contracts;

	using AlneDex.Services.Marketplace.Contracts;

	using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;

	using AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated;
	using System.Linq.Expressions;
	
	

	/// <summary>
    /// Represents the implementation of the Fenlalio Procurement Framework - ProcedureProfileAdminTeamManagementController class.
    /// </summary>
	public abstract partial class ProcedureProfileAdminTeamManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileAdminTeamManagementModel>
	{
	
		
	/// <summary>
	/// Saving a search binds the same twelve values as the advanced search, so a saved search can
	/// restore paging, ordering and every criterion field.
	/// </summary>
	protected virtual void ProcessSaveSearchAjaxBoundArguments() {
		// Bind Search Criteria
		Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
		// The page number, start and end indexes and paging style are bound independently. Nothing
		// here checks that StartIdx is not greater than EndIdx or that they match PageNumber.
		Model.PageNumber.Value = _saveSearchAjaxPageNumber;
		Model.SearchCriteria.Value.StartIdx.Value = _saveSearchAjaxStartIdx;
		Model.SearchCriteria.Value.EndIdx.Value = _saveSearchAjaxEndIdx;
		Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
		Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
		Model.SearchCriteria.Value.OrderParam.Value = _saveSearchAjaxOrderParam;
		Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
		Model.SearchCriteria.Value.Name.Value = _saveSearchAjaxName;
		Model.SearchCriteria.Value.Description.Value = _saveSearchAjaxDescription;
		Model.SearchCriteria.Value.Reference.Value = _saveSearchAjaxReference;
		Model.SearchCriteria.Value.ProcedureUniqueName.Value = _saveSearchAjaxProcedureUniqueName;
	}
	

	/// <summary>
	/// QuickSearchAjax ajax only action method.
    /// Performs simple search based on business line specific entity type.
	/// </summary>	
	[AcceptVerbs(HttpVerbs.Post | HttpVerbs.Get)]	
	public ActionResult QuickSearchAjax(
		System.Nullable<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileAdminTeamManagementPerspectiveEnum> perspective, 
		System.String allWords2Search, 
		System.Nullable<System.Boolean> displayAdvancedParams) {		
		
		// The perspective is stored before any model initialization, so InitializeModel and the
		// bind callback see the requested perspective. Through the parameterless overload it is
		// always Default, never null.
		_currentPerspective = perspective;			
		// Initialize bound arguments fields			
		_quickSearchAjaxAllWords2Search = allWords2Search;
		_quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
		// If model storage enabled store arguments into MVCContext			
		if (ModelStorageEnabled)			
		{				
			// With model storage enabled, the arguments are written straight onto the current
			// Model. The context URL is updated only after binding, so it is recorded with the
			// values this request supplied.
			ProcessQuickSearchAjaxBoundArguments();				
			this.UpdateCurrentContextUrl();			
		}
			
		// Otherwise initialize Model from bound arguments			
		if (!ModelStorageEnabled && Model == null)			
		{					
			// Store current perspective.				
			if (!_currentPerspective.HasValue)				
			{					
				_currentPerspective = perspective;				
			}				
			// Model is built here only when storage is disabled and no Model exists yet. If
			// storage is disabled and a Model already exists, the captured arguments are never
			// bound, so the request values do not reach the Model.
			InitializeModel(false, new System.Action(this.ProcessQuickSearchAjaxBoundArguments), null, null);				
			Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Team Management"));			
		}
		
		// This stays an EmptyResult for an ajax request that fails the credit check or the
		// pre-action rules. Such a caller gets an empty response, and the failure is reported only
		// through the added message.
		ActionResult result = new EmptyResult();

		// Check accessibility permissions.
		if(HasCreditsToPerformAction("ProcedureProfileAdminTeamManagement.QuickSearchAjax"))
		{
			if (this.ExecuteBeforeActionMetaAction("QuickSearchAjax"))
			{
				result = QuickSearchAjaxInternal();
				
					// The after-action meta action runs whenever the before-action check passed,
					// even if the internal action did not succeed. Only the view crediting below
					// depends on success.
					this.ExecuteAfterActionMetaAction("QuickSearchAjax");

				// Register Action call in the History context.
				if(this.IsActionSuccesful())
				{
					// The credited key is the screen code followed by the controller and action
					// names. For a screen code "SC" the key is
					// "SC.ProcedureProfileAdminTeamManagement.QuickSearchAjax".
					CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureProfileAdminTeamManagement.QuickSearchAjax",
						"ProcedureProfileAdminTeamManagement", "BusinessLine");
				}
			}
			else
			{
				AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
				
				// A non-ajax request falls back to the full screen view. The elements are
				// initialized first, so the view can render with the current Model and the added
				// message.
				if(!this.Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
		}
		else
		{
			// An insufficient-credit request skips the pre-action rules, the action itself and the
			// view crediting.
			AddCreditsInsufficientMessage();
			
			if(!this.Request.IsAjaxRequest())
			{
				InitializeElements();
				result = View(ViewName, Model);
			}
		}

		return result;
	}

	/// <summary>
	/// QuickSearchAjax action stub. Validates requests and
    /// delegates to internal action method that should execute the code.
	/// </summary>	
 	public ActionResult QuickSearchAjax() {		
		// The parameterless entry point passes the Default perspective and leaves every search
		// argument null. A null argument is bound as a null value and does not keep any previous
		// criterion.
		return this.QuickSearchAjax(AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileAdminTeamManagementPerspectiveEnum.Default, null, null)
		;

	}
	

		
/// <summary>
/// Bind method for QuickSearchAjax ajax action query parameter(s).
/// </summary>
	protected virtual void ProcessQuickSearchAjaxBoundArguments() {
		// Bind Search Criteria
		Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
		// Quick search binds only the free-text words and the advanced-panel flag. Paging,
		// ordering and the per-field criteria keep whatever the Model already holds.
		Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
	}
	
	/// <summary>
	/// AdvancedSearchAjax ajax only action method.
    /// Performs advanced search based on business line specific entity type.
	/// </summary>	
	[AcceptVerbs(HttpVerbs.Post | HttpVerbs.Get)]	
	public ActionResult AdvancedSearchAjax(
		System.Nullable<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileAdminTeamManagementPerspectiveEnum> perspective, 
		System.String allWords2Search, 
		System.Nullable<System.Int32> pageNumber, 
		System.Nullable<System.Int64> startIdx, 
		System.Nullable<System.Int64> endIdx, 
		System.Nullable<System.Int32> currentPagingStyle, 
		System.Nullable<System.Boolean> displayAdvancedParams, 
		System.Nullable<AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamIndexedSearchAllOrderParamDataContract> orderParam, 
		System.Nullable<System.Boolean> searchExecuted, 
		System.String name, 
		System.String description, 
		System.String reference, 
		System.String procedureUniqueName) {		
		
		// Each argument is kept in a field before the Model exists, because the bind callback
		// passed to InitializeModel reads these fields and not the method parameters.
		_currentPerspective = perspective;			
		// Initialize bound arguments fields			
		_advancedSearchAjaxAllWords2Search = allWords2Search;
		_advancedSearchAjaxPageNumber = pageNumber;
		_advancedSearchAjaxStartIdx = startIdx;
		_advancedSearchAjaxEndIdx = endIdx;
		_advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
		_advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
		_advancedSearchAjaxOrderParam = orderParam;
		_advancedSearchAjaxSearchExecuted = searchExecuted;
		_advancedSearchAjaxName = name;
		_advancedSearchAjaxDescription = description;
		_advancedSearchAjaxReference = reference;
		// All twelve search arguments must be captured before the storage branch below, since
		// either branch binds from these fields.
		_advancedSearchAjaxProcedureUniqueName = procedureUniqueName;
		// If model storage enabled store arguments into MVCContext			
		if (ModelStorageEnabled)			
		{				
			ProcessAdvancedSearchAjaxBoundArguments();				
			this.UpdateCurrentContextUrl();			
		}
			
		// Otherwise initialize Model from bound arguments			
		if (!ModelStorageEnabled && Model == null)			
		{					
			// Store current perspective.				
			if (!_currentPerspective.HasValue)				
			{					
				_currentPerspective = perspective;				
			}				
			// The bind callback runs inside InitializeModel, so the advanced criteria are applied
			// while the Model is first created.
			InitializeModel(false, new System.Action(this.ProcessAdvancedSearchAjaxBoundArguments), null, null);				
			// The page name is set after initialization, so it is applied on top of whatever the
			// bind callback produced.
			Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Team Management"));			
		}
		
		ActionResult result = new EmptyResult();

		// Check accessibility permissions.
		if(HasCreditsToPerformAction("ProcedureProfileAdminTeamManagement.AdvancedSearchAjax"))
		{
			if (this.ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
			{
				// For advanced search, the internal method is responsible for the search itself;
				// this method only binds values, checks access and credits the view.
				result = AdvancedSearchAjaxInternal();
				
					this.ExecuteAfterActionMetaAction("AdvancedSearchAjax");

				// Register Action call in the History context.
				if(this.IsActionSuccesful())
				{
					CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureProfileAdminTeamManagement.AdvancedSearchAjax",
						"ProcedureProfileAdminTeamManagement", "BusinessLine");
				}
			}
			else
			{
				AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
				
				if(!this.Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
		}
		else
		{
			AddCreditsInsufficientMessage();
			
			if(!this.Request.IsAjaxRequest())
			{
				InitializeElements();
				result = View(ViewName, Model);
			}
		}

		return result;
	}

	/// <summary>
	/// AdvancedSearchAjax action stub. Validates requests and
    /// delegates to internal action method that should execute the code.
	/// </summary>	
 	public ActionResult AdvancedSearchAjax() {		
		// The thirteen arguments after the perspective are all null, in declaration order. Adding
		// a parameter to the full overload needs one more null here.
		return this.AdvancedSearchAjax(AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileAdminTeamManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null)
		;

	}
	

		
/// <summary>
/// Bind method for AdvancedSearchAjax ajax action query parameter(s).
/// </summary>
	protected virtual void ProcessAdvancedSearchAjaxBoundArguments() {
		// Bind Search Criteria
		Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
		// A missing page number or index is bound as null rather than a default value such as
		// zero. The search code must handle a null paging value.
		Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
		Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
		Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
		Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
		Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
		// A null order parameter leaves the search ordering unset in the criteria.
		Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
		Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
		Model.SearchCriteria.Value.Name.Value = _advancedSearchAjaxName;
		Model.SearchCriteria.Value.Description.Value = _advancedSearchAjaxDescription;
		Model.SearchCriteria.Value.Reference.Value = _advancedSearchAjaxReference;
		Model.SearchCriteria.Value.ProcedureUniqueName.Value = _advancedSearchAjaxProcedureUniqueName;
	}
	

	/// <summary>
	/// Folder ajax only action method.
	/// </summary>	
	[AcceptVerbs(HttpVerbs.Post | HttpVerbs.Get)]	
	public ActionResult Folder(
		System.Nullable<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileAdminTeamManagementPerspectiveEnum> perspective, 
		System.String folderName, 
		System.String folderCode) {		
		
		_currentPerspective = perspective;			
		// Initialize bound arguments fields			
		_folderFolderName = folderName;
		// The folder name and code are captured for the internal action; the Folder bind method
		// copies neither of them onto the Model.
		_folderFolderCode = folderCode;
		// If model storage enabled store arguments into MVCContext			
		if (ModelStorageEnabled)			
		{				
			ProcessFolderBoundArguments();				
			this.UpdateCurrentContextUrl();			
		}
			
		// Otherwise initialize Model from bound arguments			
		if (!ModelStorageEnabled && Model == null)			
		{					
			// Store current perspective.				
			if (!_currentPerspective.HasValue)				
			{					
				_currentPerspective = perspective;				
			}				
			// InitializeModel still receives the Folder bind callback, so the Model is created
			// with the same flow as the search actions.
			InitializeModel(false, new System.Action(this.ProcessFolderBoundArguments), null, null);				
			Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Team Management"));			
		}
		
		ActionResult result = new EmptyResult();

		// Check accessibility permissions.
		if(HasCreditsToPerformAction("ProcedureProfileAdminTeamManagement.Folder"))
		{
			if (this.ExecuteBeforeActionMetaAction("Folder"))
			{
				result = FolderInternal();
				
					this.ExecuteAfterActionMetaAction("Folder");

				// Register Action call in the History context.
				if(this.IsActionSuccesful())
				{
					CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureProfileAdminTeamManagement.Folder",
						"ProcedureProfileAdminTeamManagement", "BusinessLine");
				}
			}
			else
			{
				AddExecuteBeforeActionFailedMessage("Folder");
				
				if(!this.Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
		}
		else
		{
			AddCreditsInsufficientMessage();
			
			if(!this.Request.IsAjaxRequest())
			{
				InitializeElements();
				result = View(ViewName, Model);
			}
		}

		return result;
	}

	/// <summary>
	/// Folder action stub. Validates requests and
    /// delegates to internal action method that should execute the code.
	/// </summary>	
 	public ActionResult Folder() {		
		return this.Folder(AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileAdminTeamManagementPerspectiveEnum.Default, null, null)
		;

	}
	

		
/// <summary>
/// Bind method for Folder ajax action query parameter(s).
/// </summary>
	protected virtual void ProcessFolderBoundArguments() {
	}
	

	/// <summary>
	/// DeleteFolder ajax only action method.
	/// </summary>	
	[AcceptVerbs(HttpVerbs.Post | HttpVerbs.Get)]	
	public ActionResult DeleteFolder(
		System.Nullable<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileAdminTeamManagementPerspectiveEnum> perspective, 
		System.String folderName, 
		System.String folderCode) {		
		
		_currentPerspective = perspective;			
		// Initialize bound arguments fields			
		_deleteFolderFolderName = folderName;
		// The delete request carries the folder identity only in these fields, which
		// DeleteFolderInternal can read after the checks below pass.
		_deleteFolderFolderCode = folderCode;
		// If model storage enabled store arguments into MVCContext			
		if (ModelStorageEnabled)			
		{				
			ProcessDeleteFolderBoundArguments();				
			this.UpdateCurrentContextUrl();			
		}
			
		// Otherwise initialize Model from bound arguments			
		if (!ModelStorageEnabled && Model == null)			
		{					
			// Store current perspective.				
			if (!_currentPerspective.HasValue)				
			{					
				_currentPerspective = perspective;				
			}				
			InitializeModel(false, new System.Action(this.ProcessDeleteFolderBoundArguments), null, null);				
			Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Team Management"));			
		}
		
		ActionResult result = new EmptyResult();

		// Check accessibility permissions.
		if(HasCreditsToPerformAction("ProcedureProfileAdminTeamManagement.DeleteFolder"))
		{
			if (this.ExecuteBeforeActionMetaAction("DeleteFolder"))
			{
				// The internal delete runs only when both the credit check and the pre-action
				// rules succeed.
				result = DeleteFolderInternal();
				
					this.ExecuteAfterActionMetaAction("DeleteFolder");

				// Register Action call in the History context.
				if(this.IsActionSuccesful())
				{
					// Crediting uses the DeleteFolder key, so deletes are recorded separately from
					// folder views.
					CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureProfileAdminTeamManagement.DeleteFolder",
						"ProcedureProfileAdminTeamManagement", "BusinessLine");
				}
			}
			else
			{
				AddExecuteBeforeActionFailedMessage("DeleteFolder");
				
				if(!this.Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
		}
		else
		{
			AddCreditsInsufficientMessage();
			
			if(!this.Request.IsAjaxRequest())
			{
				InitializeElements();
				result = View(ViewName, Model);
			}
		}

		return result;
	}

	/// <summary>
	/// DeleteFolder action stub. Validates requests and
    /// delegates to internal action method that should execute the code.
	/// </summary>	
 	public ActionResult DeleteFolder() {		
		return this.DeleteFolder(AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileAdminTeamManagementPerspectiveEnum.Default, null, null)
		;

	}
	

		
/// <summary>
/// Bind method for DeleteFolder ajax action query parameter(s).
/// </summary>
	protected virtual void ProcessDeleteFolderBoundArguments() {
	}
	

		
	/// <summary>
	/// Common Action Result Wires the Action Internal/ViewName calls.
	/// Actions with none standardized results e.g. XmlResult can use custom wiring.
	/// </summary>
	protected virtual ActionResult IndexInternal()
	{
		// Init Common Model state 
		InitModel();
		// Elements are initialized after the common Model state, so they are built from a fully
		// initialized Model.
		this.InitializeElements();

		// Clean up the title fields before serializing the Model.
		CleanUpTitleFields();
		// Title fields are cleaned up just before the Model is handed to the view for
		// serialization.
		return View(ViewName, Model);
	}
		
	}	
}
