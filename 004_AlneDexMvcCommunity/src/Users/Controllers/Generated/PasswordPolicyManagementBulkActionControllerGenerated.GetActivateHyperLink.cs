/*
 * Builds a relative link to the Activate action from the model's current search and paging state,
 * and handles the GET Deactivate action. Deactivate first copies its bound arguments into the
 * _deactivate fields. It then creates or initializes the model and lets
 * ProcessDeactivateBoundArguments move those fields into it, so the fields must be set before
 * either initialization path runs. After that it checks credits and a before-action hook, runs
 * DeactivateInternal, and charges a view credit only when the action reports success.
 */
using System;
using System.Text;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validation;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.ReferenceData.Mvc.Helpers;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Mvc.Helpers;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Services.Community.Contracts.Users;
    
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class PasswordPolicyManagementBulkActionControllerGenerated : CommunityManagementControllerBase<PasswordPolicyManagementBulkActionModel> 
    {
        //Method to generate a hyperlink to the Activate controller action
        protected virtual String GetActivateHyperLink()
        {
        	// The path has no leading slash, so it is relative and the caller decides what it is
        	// resolved against.
        	StringBuilder sb = new StringBuilder();
        	sb.Append("Users/PasswordPolicyManagementBulkAction/Activate");
        	// Perspective is always written and opens the query string with '?', so every later
        	// parameter must be joined with '&'.
        	sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
        	// flag starts false and every branch sets it back to false, so each later separator is
        	// '&'. With only PageNumber and State set, the result is the path, then
        	// ?Perspective=…, then &PageNumber=…, then &State=….
        	bool flag = false;
        	// Each search-criteria parameter checks both SearchCriteria.HasValue and its own
        	// HasValue. A missing criteria object drops all of them, and an unset field is left
        	// out of the link instead of being written empty.
        	if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
        	{
        		sb.Append(flag ? '?' : '&');
        		// The free-text values AllWords2Search, PolicyName, Portal, Marketplace and
        		// CompanyText go through Convert.ToString and UrlEncode. The numeric, boolean and
        		// enum-like values are formatted directly.
        		sb.AppendFormat("AllWords2Search={0}", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
                flag = false;
        	}
        	if (Model.PageNumber.HasValue)
        	{
        		sb.Append(flag ? '?' : '&');
        		sb.AppendFormat("PageNumber={0}", Model.PageNumber);
                flag = false;
        	}
        	if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
        	{
        		sb.Append(flag ? '?' : '&');
        		sb.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
                flag = false;
        	}
        	if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
        	{
        		sb.Append(flag ? '?' : '&');
        		sb.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
                flag = false;
        	}
        	if (Model.CurrentPagingStyle.HasValue)
        	{
        		sb.Append(flag ? '?' : '&');
        		sb.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
                flag = false;
        	}
        	if (Model.DisplayAdvancedParams.HasValue)
        	{
        		sb.Append(flag ? '?' : '&');
        		sb.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
                flag = false;
        	}
        	if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
        	{
        		sb.Append(flag ? '?' : '&');
        		sb.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
                flag = false;
        	}
        	if (Model.SearchExecuted.HasValue)
        	{
        		sb.Append(flag ? '?' : '&');
        		sb.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
                flag = false;
        	}
        	if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.PolicyName.HasValue)
        	{
        		sb.Append(flag ? '?' : '&');
        		sb.AppendFormat("PolicyName={0}", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.PolicyName)));
                flag = false;
        	}
        	if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Portal.HasValue)
        	{
        		sb.Append(flag ? '?' : '&');
        		sb.AppendFormat("Portal={0}", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.Portal)));
                flag = false;
        	}
        	if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Marketplace.HasValue)
        	{
        		sb.Append(flag ? '?' : '&');
        		sb.AppendFormat("Marketplace={0}", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.Marketplace)));
                flag = false;
        	}
        	if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Company.HasValue)
        	{
        		sb.Append(flag ? '?' : '&');
        		// Company is formatted directly, while its display text is encoded separately
        		// under CompanyText.
        		sb.AppendFormat("Company={0}", Model.SearchCriteria.Value.Company);
                flag = false;
        	}
        	if (Model.CompanyText.HasValue)
        	{
        		sb.Append(flag ? '?' : '&');
        		sb.AppendFormat("CompanyText={0}", HttpUtility.UrlEncode(Convert.ToString(Model.CompanyText)));
                flag = false;
        	}
        	if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.State.HasValue)
        	{
        		sb.Append(flag ? '?' : '&');
        		sb.AppendFormat("State={0}", Model.SearchCriteria.Value.State);
                flag = false;
        	}
        	// Parameters always appear in this fixed order, and absent ones are omitted.
        	return sb.ToString();
        }
		
	    /// <summary>
	    /// Deactivate answers GET requests only; each query-string value arrives as an optional
	    /// argument.
	    /// </summary>
	    [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Deactivate(PasswordPolicyManagementBulkActionPerspectiveEnum? perspective, 
		PasswordPolicyManagementBulkActionInitActionEnum? currentInitAction, 
		string allWords2Search, 
		int? pageNumber, 
		long? startIdx, 
		long? endIdx, 
		int? currentPagingStyle, 
		bool? displayAdvancedParams, 
		PasswordPolicySearchOrderParamDataContract? orderParam, 
		bool? searchExecuted, 
		string policyName, 
		string portal, 
		string marketplace, 
		long? company, 
		string companyText, 
		BaseStateDataContract? state)
		{
			// The arguments are kept in fields because ProcessDeactivateBoundArguments takes no
			// parameters and reads them later, possibly from inside InitializeModel.
			_currentPerspective = perspective;
			
			_deactivateAllWords2Search = allWords2Search;
			
			_deactivatePageNumber = pageNumber;
			
			_deactivateStartIdx = startIdx;
			
			_deactivateEndIdx = endIdx;
			
			_deactivateCurrentPagingStyle = currentPagingStyle;
			
			_deactivateDisplayAdvancedParams = displayAdvancedParams;
			
			_deactivateOrderParam = orderParam;
			
			_deactivateSearchExecuted = searchExecuted;
			
			_deactivatePolicyName = policyName;
			
			_deactivatePortal = portal;
			
			_deactivateMarketplace = marketplace;
			
			_deactivateCompany = company;
			
			_deactivateCompanyText = companyText;
			
			_deactivateState = state;
			
			if(this.ModelStorageEnabled)
			{
			    // The hooks bracket construction, and attributes are initialized before any bound
			    // value is written into the model.
			    this.BeforeModelInstanciation();
				// A null perspective falls back to the Deactivate perspective; the value is
				// converted through int into the perspective enum.
				this.Model = new PasswordPolicyManagementBulkActionModel(PasswordPolicyManagementBulkActionInitActionEnum.Deactivate, (PasswordPolicyManagementBulkActionPerspectiveEnum)(_currentPerspective.HasValue ? (int)_currentPerspective.Value : (int)PasswordPolicyManagementBulkActionPerspectiveEnum.Deactivate));
				this.AfterModelInstanciation();
				this.InitializeModelAttributes();
			    
				// Bound arguments are applied first and SetModelDefaultValues runs after them.
				this.ProcessDeactivateBoundArguments();	
				this.SetModelDefaultValues();
				
				// The context URL is refreshed only once the model is fully built.
				this.UpdateCurrentContextUrl();
			}
			// This path runs only when model storage is off and no model exists yet. With storage
			// off and a model already present, neither path runs and the existing model is used
			// without rebinding.
			if(!this.ModelStorageEnabled && this.Model == null)
			{
				if(!_currentPerspective.HasValue)
				{
					_currentPerspective = PasswordPolicyManagementBulkActionPerspectiveEnum.Deactivate;
				}
				// _currentPerspective and _currentInitAction must be set before InitializeModel,
				// which receives no explicit perspective or action.
				_currentInitAction = PasswordPolicyManagementBulkActionInitActionEnum.Deactivate;
				// Binding is passed as a callback, so InitializeModel decides when the arguments
				// are copied in.
				this.InitializeModel(true,  this.ProcessDeactivateBoundArguments);
				// The page name comes from a screen-label lookup on ScreenCode using the given
				// text.
				this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "PasswordPolicy Bulk Action"));
			}
		
		    // EmptyResult stays the result for Ajax requests when the credit check or the
		    // before-action hook fails.
		    ActionResult result = new EmptyResult();
		    
		    // Credits are checked under the key PasswordPolicyManagementBulkAction.Deactivate
		    // before anything executes.
		    if (HasCreditsToPerformAction("PasswordPolicyManagementBulkAction.Deactivate"))
		    {	           
            	if(ExecuteBeforeActionMetaAction("Deactivate"))
            	{
            		result = this.DeactivateInternal();
            		// The after-action hook runs whenever DeactivateInternal ran, whether or not
            		// the action succeeded.
            		ExecuteAfterActionMetaAction("Deactivate");
                    if (this.IsActionSuccesful())
                    {
                         // A credit is consumed only on success, under a key built as ScreenCode,
                         // then PasswordPolicyManagementBulkAction, then Deactivate, joined by
                         // dots.
                         CreditManagementHelper.CreditViewAction(this, string.Format("{0}.{1}.{2}", ScreenCode, "PasswordPolicyManagementBulkAction", "Deactivate"), "PasswordPolicyManagementBulkAction","Community");
                    }
            	}
            	else
            	{
                    // A refused hook adds a message; only a full page request re-renders the
                    // current view with it.
                    AddExecuteBeforeActionFailedMessage("Deactivate");
            		if (!Request.IsAjaxRequest())
            		{
            		    // Elements are initialized before rendering so the view has them when it
            		    // is returned.
            		    this.InitializeElements();
            			result = View(ViewName, Model);
            		}
            	}
            }
            else
            {
                // Insufficient credits are handled like a refused hook: a message, then a
                // re-render for non-Ajax requests only.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            
            return result;
		}

        /// <summary>
        /// Every assignment is unconditional, so a null argument overwrites the model value with
        /// null. Model, SearchCriteria.Value and each wrapped property must already exist, which is
        /// why this runs only after the model is created or during InitializeModel.
        /// </summary>
        protected virtual void ProcessDeactivateBoundArguments()
		{
			// Bind action argument allWords2Search
			this.Model.SearchCriteria.Value.AllWords2Search.Value = _deactivateAllWords2Search;
			
			// Bind action argument pageNumber
			this.Model.PageNumber.Value = _deactivatePageNumber;
			
			// Bind action argument startIdx
			this.Model.SearchCriteria.Value.StartIdx.Value = _deactivateStartIdx;
			
			// Bind action argument endIdx
			this.Model.SearchCriteria.Value.EndIdx.Value = _deactivateEndIdx;
			
			// Bind action argument currentPagingStyle
			this.Model.CurrentPagingStyle.Value = _deactivateCurrentPagingStyle;
			
			// Bind action argument displayAdvancedParams
			this.Model.DisplayAdvancedParams.Value = _deactivateDisplayAdvancedParams;
			
			// Bind action argument orderParam
			this.Model.SearchCriteria.Value.OrderParam.Value = _deactivateOrderParam;
			
			// Bind action argument searchExecuted
			this.Model.SearchExecuted.Value = _deactivateSearchExecuted;
			
			// Bind action argument policyName
			this.Model.SearchCriteria.Value.PolicyName.Value = _deactivatePolicyName;
			
			// Bind action argument portal
			this.Model.SearchCriteria.Value.Portal.Value = _deactivatePortal;
			
			// Bind action argument marketplace
			this.Model.SearchCriteria.Value.Marketplace.Value = _deactivateMarketplace;
			
			// Bind action argument company
			this.Model.SearchCriteria.Value.Company.Value = _deactivateCompany;
			
			// Bind action argument companyText
			this.Model.CompanyText.Value = _deactivateCompanyText;
			
			// Bind action argument state
			this.Model.SearchCriteria.Value.State.Value = _deactivateState;
		}
    }
}
