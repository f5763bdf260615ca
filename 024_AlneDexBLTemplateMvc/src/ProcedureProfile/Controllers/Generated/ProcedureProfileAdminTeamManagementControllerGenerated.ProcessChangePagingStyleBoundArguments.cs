/*
 * Serves three POST actions on the team-management search screen: jumping to a page of results,
 * resetting the search and saving the search. It also copies posted search and paging values onto
 * the model. Each action with search arguments first stores them in fields of its own. If model
 * storage is enabled, a bound-arguments method copies those fields onto the model straight away.
 * If storage is off and no model exists, the same method is instead passed as a callback to
 * InitializeModel. Every action then runs the same chain: credit check, before-action meta-action,
 * the internal handler, after-action meta-action, and a credit record on success.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.WebPages;
using System.ComponentModel;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.MetaActions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.MvcLib.Managers;
using Fenlalio.CommonLibrary.MvcLib.Helpers.Attributes;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Organization;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;


namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
	public abstract partial class ProcedureProfileAdminTeamManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileAdminTeamManagementModel>
	{
		#region Generated event ChangePagingStyle
		
		/// <summary>
		/// Assigns each stored _changePagingStyle field onto the matching model value as is, with
		/// no null check, so a null field is written as null.
		/// </summary>
		protected virtual void ProcessChangePagingStyleBoundArguments()
		{
			// Reads SearchCriteria.Value for each criterion, so Model and its SearchCriteria value
			// must already be set before this runs.
			this.Model.SearchCriteria.Value.AllWords2Search.Value = this._changePagingStyleAllWords2Search;
			this.Model.PageNumber.Value = this._changePagingStylePageNumber;
			this.Model.SearchCriteria.Value.StartIdx.Value = this._changePagingStyleStartIdx;
			this.Model.SearchCriteria.Value.EndIdx.Value = this._changePagingStyleEndIdx;
			this.Model.CurrentPagingStyle.Value = this._changePagingStyleCurrentPagingStyle;
			this.Model.DisplayAdvancedParams.Value = this._changePagingStyleDisplayAdvancedParams;
			this.Model.SearchCriteria.Value.OrderParam.Value = this._changePagingStyleOrderParam;
			this.Model.SearchExecuted.Value = this._changePagingStyleSearchExecuted;
			this.Model.SearchCriteria.Value.Name.Value = this._changePagingStyleName;
			this.Model.SearchCriteria.Value.Description.Value = this._changePagingStyleDescription;
			this.Model.SearchCriteria.Value.Reference.Value = this._changePagingStyleReference;
			this.Model.SearchCriteria.Value.ProcedureUniqueName.Value = this._changePagingStyleProcedureUniqueName;
		}
		
		#endregion Generated event ChangePagingStyle
		
		#region Generated event ResultListGoToPage
		
		/// <summary>
		/// Same copy as the paging-style method, but from the _resultListGoToPage fields.
		/// ResultListGoToPage calls it directly, or passes it to InitializeModel as the callback.
		/// </summary>
		protected virtual void ProcessResultListGoToPageBoundArguments()
		{
			this.Model.SearchCriteria.Value.AllWords2Search.Value = this._resultListGoToPageAllWords2Search;
			this.Model.PageNumber.Value = this._resultListGoToPagePageNumber;
			this.Model.SearchCriteria.Value.StartIdx.Value = this._resultListGoToPageStartIdx;
			this.Model.SearchCriteria.Value.EndIdx.Value = this._resultListGoToPageEndIdx;
			this.Model.CurrentPagingStyle.Value = this._resultListGoToPageCurrentPagingStyle;
			this.Model.DisplayAdvancedParams.Value = this._resultListGoToPageDisplayAdvancedParams;
			this.Model.SearchCriteria.Value.OrderParam.Value = this._resultListGoToPageOrderParam;
			this.Model.SearchExecuted.Value = this._resultListGoToPageSearchExecuted;
			this.Model.SearchCriteria.Value.Name.Value = this._resultListGoToPageName;
			this.Model.SearchCriteria.Value.Description.Value = this._resultListGoToPageDescription;
			this.Model.SearchCriteria.Value.Reference.Value = this._resultListGoToPageReference;
			this.Model.SearchCriteria.Value.ProcedureUniqueName.Value = this._resultListGoToPageProcedureUniqueName;
		}
		
		/// <summary>
		/// Binds every search and paging value from the post. Each value is nullable, so any
		/// argument left out of the post arrives as null.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult ResultListGoToPage(ProcedureProfileAdminTeamManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, ProcedureTeamIndexedSearchAllOrderParamDataContract? orderParam, bool? searchExecuted, string name, string description, string reference, string procedureUniqueName)
		{
			// The arguments go into fields rather than being used directly, so
			// ProcessResultListGoToPageBoundArguments can read them with no parameters, whether it
			// is called here or later from inside InitializeModel.
			_currentPerspective = perspective;
			_resultListGoToPageAllWords2Search = allWords2Search;
			_resultListGoToPagePageNumber = pageNumber;
			_resultListGoToPageStartIdx = startIdx;
			_resultListGoToPageEndIdx = endIdx;
			_resultListGoToPageCurrentPagingStyle = currentPagingStyle;
			_resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
			_resultListGoToPageOrderParam = orderParam;
			_resultListGoToPageSearchExecuted = searchExecuted;
			_resultListGoToPageName = name;
			_resultListGoToPageDescription = description;
			_resultListGoToPageReference = reference;
			_resultListGoToPageProcedureUniqueName = procedureUniqueName;
		
			// With storage enabled, the posted values overwrite the model at once, and the context
			// URL is refreshed after the model holds them.
			if (this.ModelStorageEnabled)
			{
				this.ProcessResultListGoToPageBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			
			// Stays an EmptyResult when the credit check or the before-action check fails on an
			// AJAX request, because only non-AJAX requests get a view on those paths.
			ActionResult result = new EmptyResult();;
			
			if (!ModelStorageEnabled && Model == null)
			{
			    if(!_currentPerspective.HasValue)
			    {
			        _currentPerspective = perspective;
			    }
			
			     // Set before InitializeModel so that call can see it. The other two actions in
			     // this class never set this flag.
			     AvoidCallingInitTransaction = true;
				// Passing the bound-arguments method lets the freshly built model receive the
				// posted values as part of its initialisation.
				this.InitializeModel(false, ProcessResultListGoToPageBoundArguments);
				// Sets the page name from the screen-label lookup for this ScreenCode, giving
				// "Team Management" as the second argument.
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Team Management"));
			}


			// The credit key is the screen name plus action name. Without credits, the action body
			// and both meta-actions are skipped.
			if (HasCreditsToPerformAction("ProcedureProfileAdminTeamManagement.ResultListGoToPage"))
			{
				if(ExecuteBeforeActionMetaAction("ResultListGoToPage"))
				{
					// The after-action meta-action runs only once the internal handler has
					// returned, and only if the before-action step allowed it.
					result = ResultListGoToPageInternal();
					ExecuteAfterActionMetaAction("ResultListGoToPage");
					// Credit is recorded only when the action reports success. The recorded key
					// adds ScreenCode in front of the key used for the check, for example
					// ScreenCode + ".ProcedureProfileAdminTeamManagement.ResultListGoToPage".
					if(this.IsActionSuccesful())
					{
					    Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureProfileAdminTeamManagement.ResultListGoToPage", "ProcedureProfileAdminTeamManagement", "BusinessLine");
					}
				}
				else
				{
					// A refused before-action adds a message. Non-AJAX requests then re-render the
					// screen with InitializeElements and the current model.
					AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
					if (!this.Request.IsAjaxRequest()){InitializeElements();
					result = View(ViewName, Model);}
				}
			}
			else{AddCreditsInsufficientMessage(); if (!this.Request.IsAjaxRequest()){InitializeElements();	result = View(ViewName, Model);}}
			return result;
		}
		
		/// <summary>
		/// Parameterless form: uses the Default perspective and null for every other value. With
		/// storage enabled, those nulls are copied onto the model's search criteria and paging
		/// fields.
		/// </summary>
		public ActionResult ResultListGoToPage()
		{
			return ResultListGoToPage(ProcedureProfileAdminTeamManagementPerspectiveEnum.Default, null, default(int?), default(long?), default(long?), default(int?), default(bool?), default(ProcedureTeamIndexedSearchAllOrderParamDataContract?), default(bool?), null, null, null, null);
		}
		
		#endregion Generated event ResultListGoToPage
		
		#region Generated event ResetSearchAjax
		
		/// <summary>
		/// Only the perspective is posted, so this action has no bound-arguments step and no URL
		/// update. InitializeModel runs with no callback.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult ResetSearchAjax(ProcedureProfileAdminTeamManagementPerspectiveEnum? perspective)
		{
			_currentPerspective = perspective;
		
			ActionResult result = new EmptyResult();;
			
			// A model is built only when storage is disabled and none exists yet; otherwise the
			// current model is used as is.
			if (!ModelStorageEnabled && Model == null)
			{
			    if(!_currentPerspective.HasValue)
			    {
			        _currentPerspective = perspective;
			    }
			
				this.InitializeModel();
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Team Management"));
			}


			if (HasCreditsToPerformAction("ProcedureProfileAdminTeamManagement.ResetSearchAjax"))
			{
				if(ExecuteBeforeActionMetaAction("ResetSearchAjax"))
				{
					// The reset itself happens in ResetSearchAjaxInternal. This wrapper only adds
					// the credit and meta-action checks around it.
					result = ResetSearchAjaxInternal();
					ExecuteAfterActionMetaAction("ResetSearchAjax");
					if(this.IsActionSuccesful())
					{
					    Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureProfileAdminTeamManagement.ResetSearchAjax", "ProcedureProfileAdminTeamManagement", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
					if (!this.Request.IsAjaxRequest()){InitializeElements();
					result = View(ViewName, Model);}
				}
			}
			else{AddCreditsInsufficientMessage(); if (!this.Request.IsAjaxRequest()){InitializeElements();	result = View(ViewName, Model);}}
			// Returns the internal result on success. It may also be a re-rendered view for a
			// failed non-AJAX request, or an EmptyResult.
			return result;
		}
		
		/// <summary>
		/// Calls the POST form with the Default perspective.
		/// </summary>
		public ActionResult ResetSearchAjax()
		{
			return ResetSearchAjax(ProcedureProfileAdminTeamManagementPerspectiveEnum.Default);
		}
		
		#endregion Generated event ResetSearchAjax
		
		#region Generated event SaveSearchAjax
		
		/// <summary>
		/// Takes the same search values as ResultListGoToPage, plus popupModelKey, which is stored
		/// in its own field with the others.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult SaveSearchAjax(ProcedureProfileAdminTeamManagementPerspectiveEnum? perspective, string popupModelKey, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, ProcedureTeamIndexedSearchAllOrderParamDataContract? orderParam, bool? searchExecuted, string name, string description, string reference, string procedureUniqueName)
		{
			_currentPerspective = perspective;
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
			_saveSearchAjaxDescription = description;
			_saveSearchAjaxReference = reference;
			_saveSearchAjaxProcedureUniqueName = procedureUniqueName;
		
			if (this.ModelStorageEnabled)
			{
				// Copies the stored _saveSearchAjax fields onto the model before the URL refresh
				// and before the save handler reads the model.
				this.ProcessSaveSearchAjaxBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			
			ActionResult result = new EmptyResult();;
			
			if (!ModelStorageEnabled && Model == null)
			{
			    if(!_currentPerspective.HasValue)
			    {
			        _currentPerspective = perspective;
			    }
			
				// Same callback pattern as ResultListGoToPage, but without setting
				// AvoidCallingInitTransaction beforehand.
				this.InitializeModel(false, ProcessSaveSearchAjaxBoundArguments);
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Team Management"));
			}


			if (HasCreditsToPerformAction("ProcedureProfileAdminTeamManagement.SaveSearchAjax"))
			{
				if(ExecuteBeforeActionMetaAction("SaveSearchAjax"))
				{
					result = SaveSearchAjaxInternal();
					ExecuteAfterActionMetaAction("SaveSearchAjax");
					if(this.IsActionSuccesful())
					{
					    // Success is credited under the SaveSearchAjax key, with the same
					    // ScreenCode prefix.
					    Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureProfileAdminTeamManagement.SaveSearchAjax", "ProcedureProfileAdminTeamManagement", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
					if (!this.Request.IsAjaxRequest()){InitializeElements();
					result = View(ViewName, Model);}
				}
			}
			else{AddCreditsInsufficientMessage(); if (!this.Request.IsAjaxRequest()){InitializeElements();	result = View(ViewName, Model);}}
			return result;
		}
		
		/// <summary>
		/// Passes Default and null for everything, including popupModelKey.
		/// </summary>
		public ActionResult SaveSearchAjax()
		{
			return SaveSearchAjax(ProcedureProfileAdminTeamManagementPerspectiveEnum.Default, null, null, default(int?), default(long?), default(long?), default(int?), default(bool?), default(ProcedureTeamIndexedSearchAllOrderParamDataContract?), default(bool?), null, null, null, null);
		}
		
		#endregion Generated event SaveSearchAjax
	}
}
