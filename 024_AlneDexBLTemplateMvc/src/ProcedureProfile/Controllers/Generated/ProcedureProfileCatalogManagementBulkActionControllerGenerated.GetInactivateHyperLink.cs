/*
 * Builds a relative link to the bulk Inactivate action from the current model's search and paging
 * state, and handles the GET Reactivate action. Reactivate first stores its bound arguments in
 * fields. It then either creates a fresh model when model storage is enabled, or builds one
 * through InitializeModel when storage is disabled and no model exists; both paths run
 * ProcessReactivateBoundArguments. Next it checks credits and runs the before-action hook,
 * ReactivateInternal and the after-action hook, charging view credits on success. A failed check
 * adds a message and, for non-Ajax requests, re-renders the view.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Configuration;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Events;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using System.Linq;
using Fenlalio.ReferenceData.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
	public abstract partial class ProcedureProfileCatalogManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileCatalogManagementBulkActionModel>
	{
		/// <summary>
		/// Returns a relative path, not an absolute URL. Each parameter after Perspective is
		/// appended only when the model holds a value for it, so the link carries the current
		/// search to the Inactivate action. Example: perspective Reactivate, page 2 and nothing
		/// else set gives
		/// ProcedureProfile/ProcedureProfileCatalogManagementBulkAction/Inactivate?Perspective=Reactivate&amp;PageNumber=2.
		/// </summary>
		protected virtual String GetInactivateHyperLink()
		{
			System.Text.StringBuilder link = new System.Text.StringBuilder();
			link.Append("ProcedureProfile/ProcedureProfileCatalogManagementBulkAction/Inactivate");
			// Perspective is always written first and opens the query string with '?', so every
			// later parameter has to be joined with '&'.
			link.AppendFormat("?{0}={1}", "Perspective", base.Model.CurrentPerspective);
			// firstParam starts false and is never set to true, so every branch below picks '&',
			// which agrees with the '?' already written for Perspective.
			Boolean firstParam = false;
			// Parameters held on SearchCriteria need both the criteria and the field to have a
			// value; when SearchCriteria itself has no value, all of them are skipped.
			if((base.Model.SearchCriteria.HasValue && base.Model.SearchCriteria.Value.AllWords2Search.HasValue))
			{
				// AllWords2Search and Name are the only values URL-encoded here; the other
				// parameters are written in their default string form.
				link.Append(firstParam ? '?' : '&').AppendFormat("AllWords2Search={0}", HttpUtility.UrlEncode(Convert.ToString(base.Model.SearchCriteria.Value.AllWords2Search)));
				firstParam = false;
			}
			if((base.Model.PageNumber.HasValue))
			{
				link.Append(firstParam ? '?' : '&').AppendFormat("PageNumber={0}", base.Model.PageNumber);
				firstParam = false;
			}
			if((base.Model.SearchCriteria.HasValue && base.Model.SearchCriteria.Value.StartIdx.HasValue))
			{
				link.Append(firstParam ? '?' : '&').AppendFormat("StartIdx={0}", base.Model.SearchCriteria.Value.StartIdx);
				firstParam = false;
			}
			if((base.Model.SearchCriteria.HasValue && base.Model.SearchCriteria.Value.EndIdx.HasValue))
			{
				link.Append(firstParam ? '?' : '&').AppendFormat("EndIdx={0}", base.Model.SearchCriteria.Value.EndIdx);
				firstParam = false;
			}
			if((base.Model.CurrentPagingStyle.HasValue))
			{
				link.Append(firstParam ? '?' : '&').AppendFormat("CurrentPagingStyle={0}", base.Model.CurrentPagingStyle);
				firstParam = false;
			}
			if((base.Model.DisplayAdvancedParams.HasValue))
			{
				link.Append(firstParam ? '?' : '&').AppendFormat("DisplayAdvancedParams={0}", base.Model.DisplayAdvancedParams);
				firstParam = false;
			}
			if((base.Model.SearchCriteria.HasValue && base.Model.SearchCriteria.Value.OrderParam.HasValue))
			{
				link.Append(firstParam ? '?' : '&').AppendFormat("OrderParam={0}", base.Model.SearchCriteria.Value.OrderParam);
				firstParam = false;
			}
			if((base.Model.SearchExecuted.HasValue))
			{
				link.Append(firstParam ? '?' : '&').AppendFormat("SearchExecuted={0}", base.Model.SearchExecuted);
				firstParam = false;
			}
			if((base.Model.SearchCriteria.HasValue && base.Model.SearchCriteria.Value.Name.HasValue))
			{
				link.Append(firstParam ? '?' : '&').AppendFormat("Name={0}", HttpUtility.UrlEncode(Convert.ToString(base.Model.SearchCriteria.Value.Name)));
				firstParam = false;
			}
			if((base.Model.SearchCriteria.HasValue && base.Model.SearchCriteria.Value.State.HasValue))
			{
				link.Append(firstParam ? '?' : '&').AppendFormat("State={0}", base.Model.SearchCriteria.Value.State);
				firstParam = false;
			}
			if((base.Model.SearchCriteria.HasValue && base.Model.SearchCriteria.Value.CatalogVersion.HasValue))
			{
				link.Append(firstParam ? '?' : '&').AppendFormat("CatalogVersion={0}", base.Model.SearchCriteria.Value.CatalogVersion);
				firstParam = false;
			}
			if((base.Model.SearchCriteria.HasValue && base.Model.SearchCriteria.Value.DocumentsCatalogVersion.HasValue))
			{
				link.Append(firstParam ? '?' : '&').AppendFormat("DocumentsCatalogVersion={0}", base.Model.SearchCriteria.Value.DocumentsCatalogVersion);
				firstParam = false;
			}
			if((base.Model.SearchCriteria.HasValue && base.Model.SearchCriteria.Value.CreateDateFrom.HasValue))
			{
				// Date values are appended in their default string form without URL encoding,
				// while actions such as Reactivate below read such strings back with
				// DateTime.TryParse under the current culture.
				link.Append(firstParam ? '?' : '&').AppendFormat("CreateDateFrom={0}", base.Model.SearchCriteria.Value.CreateDateFrom);
				firstParam = false;
			}
			if((base.Model.SearchCriteria.HasValue && base.Model.SearchCriteria.Value.CreateDateTo.HasValue))
			{
				link.Append(firstParam ? '?' : '&').AppendFormat("CreateDateTo={0}", base.Model.SearchCriteria.Value.CreateDateTo);
				firstParam = false;
			}
			// The order of parameters in the link is fixed; only whether each one appears depends
			// on the model.
			return link.ToString();
		}

		/// <summary>
		/// Defines the action result of the view.
		/// </summary>
		/// <param name="perspective">The perspective being used on the current action</param>
		/// <param name="currentInitAction">Defines the current initialization action being performed</param>
		/// <param name="allWords2Search">Allwords2Search argument</param>
		/// <param name="pageNumber">PageNumber argument</param>
		/// <param name="startIdx">StartIdx argument</param>
		/// <param name="endIdx">EndIdx argument</param>
		/// <param name="currentPagingStyle">CurrentPagingStyle argument</param>
		/// <param name="displayAdvancedParams">DisplayAdvancedParams argument</param>
		/// <param name="orderParam">OrderParam argument</param>
		/// <param name="searchExecuted">SearchExecuted argument</param>
		/// <param name="name">Name argument</param>
		/// <param name="state">State argument</param>
		/// <param name="catalogVersion">CatalogVersion argument</param>
		/// <param name="documentsCatalogVersion">DocumentsCatalogVersion argument</param>
		/// <param name="createDateFrom">CreateDateFrom argument</param>
		/// <param name="createDateTo">CreateDateTo argument</param>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Reactivate(ProcedureProfileCatalogManagementBulkActionPerspectiveEnum? perspective, ProcedureProfileCatalogManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, ProcedureProfileCatalogIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, ProcedureProfileCatalogStateDataContract? state, int? catalogVersion, int? documentsCatalogVersion, string createDateFrom, string createDateTo)
		{
			//Storing initialization parameters
			this._currentPerspective = perspective;
			// The arguments are kept in fields rather than applied to the model, because the model
			// is only created further down; ProcessReactivateBoundArguments reads these fields on
			// either initialization path.
			this._reactivateAllWords2Search = allWords2Search;
			this._reactivatePageNumber = pageNumber;
			this._reactivateStartIdx = startIdx;
			this._reactivateEndIdx = endIdx;
			this._reactivateCurrentPagingStyle = currentPagingStyle;
			this._reactivateDisplayAdvancedParams = displayAdvancedParams;
			this._reactivateOrderParam = orderParam;
			this._reactivateSearchExecuted = searchExecuted;
			this._reactivateName = name;
			this._reactivateState = state;
			this._reactivateCatalogVersion = catalogVersion;
			this._reactivateDocumentsCatalogVersion = documentsCatalogVersion;
			 DateTime outCreateDateFrom;
			 // Dates arrive as strings, so a null, empty or unparsable value leaves the field null
			 // and is treated as not supplied instead of failing the request.
			 if(DateTime.TryParse(createDateFrom, out outCreateDateFrom))
			 {
			 	this._reactivateCreateDateFrom = outCreateDateFrom;
			 }
			 else
			 {
			 	this._reactivateCreateDateFrom = null;
			 }
			 DateTime outCreateDateTo;
			 if(DateTime.TryParse(createDateTo, out outCreateDateTo))
			 {
			 	this._reactivateCreateDateTo = outCreateDateTo;
			 }
			 else
			 {
			 	this._reactivateCreateDateTo = null;
			 }
			 
			//Initializing elements
			if(this.ModelStorageEnabled)
			{
				//Initializing Base Elements
				this.BeforeModelInstanciation();
				// With storage enabled, a new model replaces any stored one on every call, using
				// init action Reactivate and falling back to the Reactivate perspective when none
				// was bound. The order matters: attributes are initialized before the bound
				// arguments are copied in, defaults are applied after them, and the context URL is
				// updated last.
				this.Model = new ProcedureProfileCatalogManagementBulkActionModel((ProcedureProfileCatalogManagementBulkActionInitActionEnum.Reactivate), (ProcedureProfileCatalogManagementBulkActionPerspectiveEnum)(this._currentPerspective.HasValue ? this._currentPerspective.Value : ProcedureProfileCatalogManagementBulkActionPerspectiveEnum.Reactivate));
				this.AfterModelInstanciation();
				 
				//Initializing Model Attributes
				InitializeModelAttributes();
			 
				//Processing Bound Arguments
				ProcessReactivateBoundArguments();
				 
				//Setting Default values
				this.SetModelDefaultValues();
				 
				//Updating Url Value
				this.UpdateCurrentContextUrl();
				 
			}
			 
			//When the model storage is disabled (no session, cache or database), each screen will behave differently.
			if(!this.ModelStorageEnabled && this.Model == null)
			{
			 	//All screens should use the parameters bound (Perspective && InitAction) to identify the process.
			 	if(!this._currentPerspective.HasValue)
			 	{
			 		// This branch runs only when storage is disabled and no model exists yet. A
			 		// missing perspective falls back to Reactivate, as on the enabled path, and
			 		// the page name is set only on this path.
			 		this._currentPerspective = ProcedureProfileCatalogManagementBulkActionPerspectiveEnum.Reactivate;
			 	}
			 	 
			 	//In this version there is just one action, which results in the Init action being the perform action performed
			 	this._currentInitAction = ProcedureProfileCatalogManagementBulkActionInitActionEnum.Reactivate;
			 	 
			 	 
				//Initializing the main model value
				this.InitializeModel(true, ProcessReactivateBoundArguments, null, null);
			 	 
				 //Setting the current page name
				this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Procedure Profile Catalog Bulk Action"));
			 	 
			}
			 
			 
			// EmptyResult is what remains when a check fails on an Ajax request, because the view
			// is rendered only for non-Ajax requests.
			ActionResult perform = new EmptyResult();
			 
			//Verifying Credits
			if(this.HasCreditsToPerformAction("ProcedureProfileCatalogManagementBulkAction.Reactivate"))
			{
			 	//Executing before action meta action
			 	if(this.ExecuteBeforeActionMetaAction("Reactivate"))
			 	{
			 	 	//Performing Action
			 	 	perform = ReactivateInternal();
			 	 	 
			 		//Executing after action
			 		this.ExecuteAfterActionMetaAction("Reactivate");
			 	 	 
			 	 	// Credit management // If the action is successful, the respective credits are asked to the current user
			 	 	if (IsActionSuccesful())
			 	 	{
			 	 		// Credits are charged only after ReactivateInternal and the after-action
			 	 		// hook have run and IsActionSuccesful reports success. The credit key
			 	 		// joins ScreenCode with the action name.
			 	 		Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureProfileCatalogManagementBulkAction.Reactivate", "ProcedureProfileCatalogManagementBulkAction", "BusinessLine");
			 	 	}
			 	}
			 	else
			 	{
			 		//Adding error message for the BeforeAction
			 		this.AddExecuteBeforeActionFailedMessage("Reactivate");
			 		 
			 		//Returning the view
			 		if(!Request.IsAjaxRequest()) { this.InitializeElements(); perform = View(ViewName, this.Model); }
			 	}
			}
			else
			{
			 	//Adding message to the model
			 	this.AddCreditsInsufficientMessage();
			 			
				//Returning the view
			 	if(!Request.IsAjaxRequest()) { this.InitializeElements(); perform = View(ViewName, this.Model); }
			}
			 	 
			 	 
			// perform holds ReactivateInternal's result whenever the before-action hook passed,
			// whether or not the action succeeded. Otherwise it is the re-rendered view for normal
			// requests or EmptyResult for Ajax ones.
			return perform;
			 
		}
	}
}
