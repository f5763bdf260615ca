/*
 * Builds a link to the Activate action that carries the current search, paging and filter values,
 * and handles a GET request that deactivates through the bulk-action screen. Deactivate first
 * stores each bound argument in a controller field, parsing the four date strings. It then creates
 * or initializes the model, and during that step ProcessDeactivateBoundArguments copies those
 * fields into the model. After that it checks credits and the before-action hook, runs
 * DeactivateInternal, and records credit use on success. GetActivateHyperLink reads the same model
 * values, so Model must be set before it is called.
 */
#region Using

using System;
using System.Text;
using System.Linq;
using System.Web;
using System.Web.Mvc;

using AlneDex.Mvc.Community.Companies.Controllers;
using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.MetaModel;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.Translator.Mvc;


using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.CommonBusiness.Services.Contracts;

using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc;



#endregion



namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
	/// <summary>
	/// (Auto-generated) Base class for the MVC controller for the CompanyRegistryConfigManagementBulkActionController controller.
	/// </summary>
	public abstract partial class CompanyRegistryConfigManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CompanyRegistryConfigManagementBulkActionModel>
	{
		#region Protected methods

		/// <summary>
		/// Returns a controller action hyperlink with the current parameter values.
		/// </summary>
		/// <returns>A controller action hyperlink with the current parameter values.</returns>
		protected virtual string GetActivateHyperLink()
		{
			// The path is relative, with no leading slash, so it resolves against whatever base
			// the caller prefixes or the page supplies.
			StringBuilder urlBuilder = new StringBuilder();
			urlBuilder.Append("Companies/CompanyRegistryConfigManagementBulkAction/Activate");
			// Perspective is always written first and opens the query with '?', so every parameter
			// appended below can safely start with '&'.
			urlBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			// hasQueryString starts false and every block sets it false again, so each separator
			// chosen below is '&'.
			bool hasQueryString = false;
			// A search-criteria parameter is written only when both the criteria wrapper and that
			// field have a value. For example, if only PageNumber 3 and StartIdx 20 are set, the
			// link ends "?Perspective=<current perspective>&PageNumber=3&StartIdx=20".
			if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
			{
				urlBuilder.Append(hasQueryString ? '?' : '&');
				urlBuilder.AppendFormat("AllWords2Search={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
				hasQueryString = false;
			}

			// PageNumber sits on the model itself rather than in SearchCriteria, so only its own
			// HasValue is checked; the same holds for CurrentPagingStyle, DisplayAdvancedParams,
			// SearchExecuted and PortalCodeText.
			if(Model.PageNumber.HasValue)
			{
				urlBuilder.Append(hasQueryString ? '?' : '&');
				urlBuilder.AppendFormat("PageNumber={0}", Model.PageNumber);
				hasQueryString = false;
			}
			if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
			{
				urlBuilder.Append(hasQueryString ? '?' : '&');
				urlBuilder.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
				hasQueryString = false;
			}
			if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
			{
				urlBuilder.Append(hasQueryString ? '?' : '&');
				urlBuilder.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
				hasQueryString = false;
			}
			if(Model.CurrentPagingStyle.HasValue)
			{
				urlBuilder.Append(hasQueryString ? '?' : '&');
				urlBuilder.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
				hasQueryString = false;
			}
			if(Model.DisplayAdvancedParams.HasValue)
			{
				urlBuilder.Append(hasQueryString ? '?' : '&');
				urlBuilder.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
				hasQueryString = false;
			}
			if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
			{
				urlBuilder.Append(hasQueryString ? '?' : '&');
				urlBuilder.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
				hasQueryString = false;
			}
			if(Model.SearchExecuted.HasValue)
			{
				urlBuilder.Append(hasQueryString ? '?' : '&');
				urlBuilder.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
				hasQueryString = false;
			}
			if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Id.HasValue)
			{
				urlBuilder.Append(hasQueryString ? '?' : '&');
				urlBuilder.AppendFormat("Id={0}", Model.SearchCriteria.Value.Id);
				hasQueryString = false;
			}
			if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.PortalCode.HasValue)
			{
				urlBuilder.Append(hasQueryString ? '?' : '&');
				urlBuilder.AppendFormat("PortalCode={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.PortalCode)));
				hasQueryString = false;
			}

			if(Model.PortalCodeText.HasValue)
			{
				urlBuilder.Append(hasQueryString ? '?' : '&');
				urlBuilder.AppendFormat("PortalCodeText={0}", Uri.EscapeDataString(Convert.ToString(Model.PortalCodeText)));
				hasQueryString = false;
			}
			if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.State.HasValue)
			{
				urlBuilder.Append(hasQueryString ? '?' : '&');
				urlBuilder.AppendFormat("State={0}", Model.SearchCriteria.Value.State);
				hasQueryString = false;
			}
			// The date filters are appended without URL encoding, unlike the free-text values.
			if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CreateDateFrom.HasValue)
			{
				urlBuilder.Append(hasQueryString ? '?' : '&');
				urlBuilder.AppendFormat("CreateDateFrom={0}", Model.SearchCriteria.Value.CreateDateFrom);
				hasQueryString = false;
			}
			if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CreateDateTo.HasValue)
			{
				urlBuilder.Append(hasQueryString ? '?' : '&');
				urlBuilder.AppendFormat("CreateDateTo={0}", Model.SearchCriteria.Value.CreateDateTo);
				hasQueryString = false;
			}
			if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.VersionDateFrom.HasValue)
			{
				urlBuilder.Append(hasQueryString ? '?' : '&');
				urlBuilder.AppendFormat("VersionDateFrom={0}", Model.SearchCriteria.Value.VersionDateFrom);
				hasQueryString = false;
			}
			if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.VersionDateTo.HasValue)
			{
				urlBuilder.Append(hasQueryString ? '?' : '&');
				urlBuilder.AppendFormat("VersionDateTo={0}", Model.SearchCriteria.Value.VersionDateTo);
				hasQueryString = false;
			}
			// The query values are written with their default string formatting; free-text values are URL encoded.
			return urlBuilder.ToString();
		}

		#endregion



		#region Controller Actions

		#pragma warning disable 1998
		/// <summary>
		/// Only GET reaches this action. It returns DeactivateInternal's result when the credit and
		/// before-action checks pass. When a check fails, a non-AJAX request gets the view
		/// redisplayed, and an AJAX request gets an EmptyResult with the message added.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Deactivate(CompanyRegistryConfigManagementBulkActionPerspectiveEnum? perspective, CompanyRegistryConfigManagementBulkActionInitActionEnum? currentInitAction,
			 string allWords2Search, 
			 Int32? pageNumber, 
			 Int64? startIdx, 
			 Int64? endIdx, 
			 Int32? currentPagingStyle, 
			 bool? displayAdvancedParams, 
			 CompanyRegistryConfigSearchOrderParamDataContract? orderParam, 
			 bool? searchExecuted, 
			 Int64? id, 
			 string portalCode, 
			 string portalCodeText, 
			 BaseStateDataContract? state, 
			 string createDateFrom, 
			 string createDateTo, 
			 string versionDateFrom, 
			 string versionDateTo)
		#pragma warning restore 1998
		{
			// The arguments go into fields rather than straight into the model because the model
			// may not exist yet. ProcessDeactivateBoundArguments applies them later, so these
			// assignments must come before the model steps below.
			_currentPerspective = perspective;
			_deactivateAllWords2Search = allWords2Search;
			_deactivatePageNumber = pageNumber;
			_deactivateStartIdx = startIdx;
			_deactivateEndIdx = endIdx;
			_deactivateCurrentPagingStyle = currentPagingStyle;
			_deactivateDisplayAdvancedParams = displayAdvancedParams;
			_deactivateOrderParam = orderParam;
			_deactivateSearchExecuted = searchExecuted;
			_deactivateId = id;
			_deactivatePortalCode = portalCode;
			_deactivatePortalCodeText = portalCodeText;
			_deactivateState = state;
			// A null, empty or unparsable string such as "abc" makes TryParse return false, so the
			// filter becomes null instead of failing the request. Parsing follows the current
			// culture.
			DateTime CreateDateFrom;
			if(DateTime.TryParse(createDateFrom, out CreateDateFrom))
				_deactivateCreateDateFrom = CreateDateFrom;
			else
				_deactivateCreateDateFrom = null;
			DateTime CreateDateTo;
			if(DateTime.TryParse(createDateTo, out CreateDateTo))
				_deactivateCreateDateTo = CreateDateTo;
			else
				_deactivateCreateDateTo = null;
			DateTime VersionDateFrom;
			if(DateTime.TryParse(versionDateFrom, out VersionDateFrom))
				_deactivateVersionDateFrom = VersionDateFrom;
			else
				_deactivateVersionDateFrom = null;
			DateTime VersionDateTo;
			if(DateTime.TryParse(versionDateTo, out VersionDateTo))
				_deactivateVersionDateTo = VersionDateTo;
			else
				_deactivateVersionDateTo = null;

			// Execute the model instantiation steps.
			if(ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				// A missing perspective defaults to Deactivate, and the init action passed to the
				// model is always Deactivate.
				Model = new CompanyRegistryConfigManagementBulkActionModel(CompanyRegistryConfigManagementBulkActionInitActionEnum.Deactivate, _currentPerspective.HasValue ? (CompanyRegistryConfigManagementBulkActionPerspectiveEnum)_currentPerspective.Value : CompanyRegistryConfigManagementBulkActionPerspectiveEnum.Deactivate);
				AfterModelInstanciation();
				InitializeModelAttributes();
				// This must follow model creation because it writes into
				// Model.SearchCriteria.Value; it runs after the attributes are initialized and
				// before the default values are set.
				ProcessDeactivateBoundArguments();
				SetModelDefaultValues();
				
				UpdateCurrentContextUrl();
			}

			// When model storage is off, the model is built only if none exists yet.
			// InitializeModel receives ProcessDeactivateBoundArguments so the stored arguments are
			// applied within its init chain. When storage is on, the block above has already set
			// Model, so this block is skipped.
			if(!ModelStorageEnabled && Model == null)
			{
				// Update route parameters.
				_currentPerspective = _currentPerspective ?? CompanyRegistryConfigManagementBulkActionPerspectiveEnum.Deactivate;
				_currentInitAction = CompanyRegistryConfigManagementBulkActionInitActionEnum.Deactivate;
				// Executes all MVC Init action chain.
				InitializeModel(true, ProcessDeactivateBoundArguments);
				// The page name comes from the screen-label lookup for this screen's code.
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Company Registry Config Bulk Action"));
			}

			// The EmptyResult is what an AJAX request receives when either check below fails,
			// because only non-AJAX paths replace it with a view.
			var action = new EmptyResult() as ActionResult; //assign a default action for procesing.
			// Credits are checked before the before-action hook, so with insufficient credits
			// neither the hook nor DeactivateInternal runs.
			if(HasCreditsToPerformAction("CompanyRegistryConfigManagementBulkAction.Deactivate"))
			{
				if(ExecuteBeforeActionMetaAction("Deactivate"))
				{
					action = DeactivateInternal();
					// The after-action hook runs whether or not the action succeeded. Credit use
					// is recorded only when IsActionSuccesful reports success.
					ExecuteAfterActionMetaAction("Deactivate");
					if (IsActionSuccesful())
					{
						// Managing credits.
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyRegistryConfigManagementBulkAction.Deactivate", "CompanyRegistryConfigManagementBulkAction", "Community");
					}
				}
				else
				{
					// The failure message is added for both request kinds; only non-AJAX requests
					// rebuild the elements and render the view with it.
					AddExecuteBeforeActionFailedMessage("Deactivate");
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						action = View(ViewName, Model);
					}
				}
			}
			else
			{
				// The same handling as a failed before-action hook, but with the
				// insufficient-credits message.
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					action = View(ViewName, Model);
				}
			}
			return action;
		}

		#endregion

		#region Model initializer action methods

		/// <summary>
		/// Every target is overwritten with its stored field, including nulls, so an argument
		/// missing from the query clears any value the model held before. This requires Model and
		/// SearchCriteria.Value to exist, which the callers in Deactivate ensure by creating the
		/// model first.
		/// </summary>
		protected virtual void ProcessDeactivateBoundArguments()
		{
			 Model.SearchCriteria.Value.AllWords2Search.Value = _deactivateAllWords2Search;
			 Model.PageNumber.Value = _deactivatePageNumber;
			 Model.SearchCriteria.Value.StartIdx.Value = _deactivateStartIdx;
			 Model.SearchCriteria.Value.EndIdx.Value = _deactivateEndIdx;
			 Model.CurrentPagingStyle.Value = _deactivateCurrentPagingStyle;
			 Model.DisplayAdvancedParams.Value = _deactivateDisplayAdvancedParams;
			 Model.SearchCriteria.Value.OrderParam.Value = _deactivateOrderParam;
			 Model.SearchExecuted.Value = _deactivateSearchExecuted;
			 Model.SearchCriteria.Value.Id.Value = _deactivateId;
			 Model.SearchCriteria.Value.PortalCode.Value = _deactivatePortalCode;
			 Model.PortalCodeText.Value = _deactivatePortalCodeText;
			 Model.SearchCriteria.Value.State.Value = _deactivateState;
			 // The date targets receive the already-parsed values, so a string that failed to
			 // parse arrives here as null.
			 Model.SearchCriteria.Value.CreateDateFrom.Value = _deactivateCreateDateFrom;
			 Model.SearchCriteria.Value.CreateDateTo.Value = _deactivateCreateDateTo;
			 Model.SearchCriteria.Value.VersionDateFrom.Value = _deactivateVersionDateFrom;
			 Model.SearchCriteria.Value.VersionDateTo.Value = _deactivateVersionDateTo;
		}
		#endregion
	}
}
