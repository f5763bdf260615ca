// ReSharper disable once CheckNamespace

using System;
using System.Linq;
using System.Text;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;


using Fenlalio.CommonLibrary.Common.Types;

using Fenlalio.CommonLibrary.Common.Utilities;


using Fenlalio.CommonLibrary.DocumentsManager.Client;

using Fenlalio.CommonLibrary.Services.Contracts.Authentication;

using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;


using Fenlalio.CommonLibrary.MvcBase.Caching;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;


using Fenlalio.CommonLibrary.MvcLib.Components;
using Fenlalio.CommonLibrary.MvcLib.Pagination;

using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

using Fenlalio.CommonLibrary.MvcLib.Expressions;


using Fenlalio.CommonLibrary.MvcLib.Localization;



using Fenlalio.CommonLibrary.MvcLib.View;
using Fenlalio.CommonLibrary.MvcLib.Web;




using AlneDex.Archive.Client;
using AlneDex.Archive.Client.Helpers;

using AlneDex.ReferenceData.Mvc.Client.Helpers;

using AlneDex.Mvc.Community.Users;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Community.Users.Controllers;




namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class BlockingPolicyManagementBulkActionControllerGenerated : CommunityManagementControllerBase<global::AlneDex.Mvc.Community.Users.Models.BlockingPolicyManagementBulkActionModel>
    {
        /// <summary>
        /// Handles the bulk Deactivate post for blocking policies and turns the current model back
        /// into a query-string link to the Activate action, for a partial controller whose model
        /// carries search criteria and paging state. GetActivateHyperLink reads the model and emits
        /// one query parameter per value that is present. Deactivate stores its bound form values
        /// in controller fields, builds or initializes the model, and has
        /// ProcessDeactivateBoundArguments copy those fields into it. The steps then run in a fixed
        /// order: credit check, before-action hook, DeactivateInternal, after-action hook and, on
        /// success, credit consumption.
        /// </summary>
        protected virtual string GetActivateHyperLink()
        {
            var url = new StringBuilder();
            url
                .Append(@"Users/BlockingPolicyManagementBulkAction/Activate");
            // Perspective is always written first and opens the query string with '?', so every
            // later parameter has to be joined with '&'.
            url.AppendFormat(@"?{0}={1}", @"Perspective", (Model.CurrentPerspective));
            // decorated starts false and each block sets it back to false, so the ternary always
            // picks '&'. For example, a model with only PageNumber 3 set yields
            // "Users/BlockingPolicyManagementBulkAction/Activate?Perspective=X&PageNumber=3".
            var decorated = false;
                // Criteria fields are read only when SearchCriteria itself holds a value, so a
                // model without criteria skips all of them.
                if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
                {
                    url.Append(decorated ? '?' : '&');
                    // Free-text values (AllWords2Search, PolicyName, CompanyText) go through
                    // Uri.EscapeDataString, so spaces, '&' or '=' in user input cannot split the
                    // query. Numeric, boolean and enum values are formatted as they are.
                    url.AppendFormat(@"AllWords2Search={0}", Uri.EscapeDataString(Model.SearchCriteria.Value.AllWords2Search.ToString()));
                    
                    
                    decorated = false;
                }
                // Paging and display flags sit directly on the model rather than inside
                // SearchCriteria, so only their own HasValue is checked.
                if(Model.PageNumber.HasValue)
                {
                    url.Append(decorated ? '?' : '&');
                    url.AppendFormat(@"PageNumber={0}", Model.PageNumber);
                    
                    
                    decorated = false;
                }
                if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
                {
                    url.Append(decorated ? '?' : '&');
                    url.AppendFormat(@"StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
                    
                    
                    decorated = false;
                }
                if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
                {
                    url.Append(decorated ? '?' : '&');
                    url.AppendFormat(@"EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
                    
                    
                    decorated = false;
                }
                if(Model.CurrentPagingStyle.HasValue)
                {
                    url.Append(decorated ? '?' : '&');
                    url.AppendFormat(@"CurrentPagingStyle={0}", Model.CurrentPagingStyle);
                    
                    
                    decorated = false;
                }
                if(Model.DisplayAdvancedParams.HasValue)
                {
                    url.Append(decorated ? '?' : '&');
                    url.AppendFormat(@"DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
                    
                    
                    decorated = false;
                }
                if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
                {
                    url.Append(decorated ? '?' : '&');
                    url.AppendFormat(@"OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
                    
                    
                    decorated = false;
                }
                if(Model.SearchExecuted.HasValue)
                {
                    url.Append(decorated ? '?' : '&');
                    url.AppendFormat(@"SearchExecuted={0}", Model.SearchExecuted);
                    
                    
                    decorated = false;
                }
                if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.PolicyName.HasValue)
                {
                    url.Append(decorated ? '?' : '&');
                    url.AppendFormat(@"PolicyName={0}", Uri.EscapeDataString(Model.SearchCriteria.Value.PolicyName.ToString()));
                    
                    
                    decorated = false;
                }
                if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Company.HasValue)
                {
                    url.Append(decorated ? '?' : '&');
                    url.AppendFormat(@"Company={0}", Model.SearchCriteria.Value.Company);
                    
                    
                    decorated = false;
                }
                if(Model.CompanyText.HasValue)
                {
                    url.Append(decorated ? '?' : '&');
                    url.AppendFormat(@"CompanyText={0}", Uri.EscapeDataString(Model.CompanyText.ToString()));
                    
                    
                    decorated = false;
                }
                if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.State.HasValue)
                {
                    url.Append(decorated ? '?' : '&');
                    url.AppendFormat(@"State={0}", Model.SearchCriteria.Value.State);
                    
                    
                    decorated = false;
                }
                // Parameters come out in the same order as the arguments Deactivate binds, and a
                // value that is not present adds nothing to the URL.
                return url.ToString();
        }
        
        /// <summary>
        /// Only POST requests reach this action. Each argument is model-bound from the request by
        /// name and is null when that field is absent.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Deactivate (
        		System.Nullable<global::AlneDex.Mvc.Community.Users.Models.BlockingPolicyManagementBulkActionPerspectiveEnum> perspective,
        		System.Nullable<global::AlneDex.Mvc.Community.Users.Models.BlockingPolicyManagementBulkActionInitActionEnum> currentInitAction,
        		System.String allWords2Search,
        		System.Nullable<System.Int32> pageNumber,
        		System.Nullable<System.Int64> startIdx,
        		System.Nullable<System.Int64> endIdx,
        		System.Nullable<System.Int32> currentPagingStyle,
        		System.Nullable<System.Boolean> displayAdvancedParams,
        		System.Nullable<global::AlneDex.Services.Community.Contracts.Users.BlockingPolicySearchOrderParamDataContract> orderParam,
        		System.Nullable<System.Boolean> searchExecuted,
        		System.String policyName,
        		System.Nullable<System.Int64> company,
        		System.String companyText,
        		System.Nullable<global::Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> state        		)
        {
        	// The arguments are stored in fields because ProcessDeactivateBoundArguments takes no
        	// parameters and is also passed to InitializeModel as a callback, so these fields are
        	// the only place it can read them from.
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
        		_deactivateCompany = company;
        		_deactivateCompanyText = companyText;
        		_deactivateState = state;

            
            // With model storage on, a new model is built on every request to this action,
            // replacing any model already assigned.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // A missing perspective falls back to the Deactivate perspective, while the init
                // action is always Deactivate.
                Model = new global::AlneDex.Mvc.Community.Users.Models.BlockingPolicyManagementBulkActionModel(global::AlneDex.Mvc.Community.Users.Models.BlockingPolicyManagementBulkActionInitActionEnum.Deactivate, (global::AlneDex.Mvc.Community.Users.Models.BlockingPolicyManagementBulkActionPerspectiveEnum)((_currentPerspective.HasValue) ? _currentPerspective.Value : global::AlneDex.Mvc.Community.Users.Models.BlockingPolicyManagementBulkActionPerspectiveEnum.Deactivate));
                AfterModelInstanciation();

                InitializeModelAttributes();

                // Bound arguments are written after InitializeModelAttributes and before
                // SetModelDefaultValues and UpdateCurrentContextUrl run.
                ProcessDeactivateBoundArguments();

                SetModelDefaultValues();
                UpdateCurrentContextUrl();
                
                
            }

            // This branch runs only when storage is off and no model exists yet. With storage on,
            // Model was just assigned above, so the branch is skipped.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = global::AlneDex.Mvc.Community.Users.Models.BlockingPolicyManagementBulkActionPerspectiveEnum.Deactivate;
                }
                _currentInitAction = global::AlneDex.Mvc.Community.Users.Models.BlockingPolicyManagementBulkActionInitActionEnum.Deactivate;
                // InitializeModel receives ProcessDeactivateBoundArguments as a delegate, so
                // binding of the stored arguments happens inside that call, and the fields set
                // above must already be filled.
                this.InitializeModel(true, ProcessDeactivateBoundArguments);
                // The page name comes from the screen label lookup keyed by ScreenCode, with
                // "BlockingPolicy Bulk Action" passed as the second argument.
                Model.CurrentPageName = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "BlockingPolicy Bulk Action"));
            }
            
            // EmptyResult is the default, so an AJAX request that fails the credit or
            // before-action check gets no content, only the message added for it.
            var _actionResult = (ActionResult)new EmptyResult();
			

            // Credits are checked under the key "BlockingPolicyManagementBulkAction.Deactivate"
            // but consumed below under a key prefixed with ScreenCode.
            if (HasCreditsToPerformAction("BlockingPolicyManagementBulkAction.Deactivate"))
			{
				if (ExecuteBeforeActionMetaAction("Deactivate"))
				{
					_actionResult = DeactivateInternal();
                    // The after-action hook runs right after DeactivateInternal, before success is
                    // tested, and its return value is not checked.
                    ExecuteAfterActionMetaAction("Deactivate");
					
					// Credits are consumed only when IsActionSuccesful reports success, so a
					// failed deactivation consumes none.
					if (IsActionSuccesful())
					{
						// Credit Consumption
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BlockingPolicyManagementBulkAction.Deactivate", "BlockingPolicyManagementBulkAction", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Deactivate");
					// A non-AJAX request gets the full view rendered again with the failure
					// message, and InitializeElements runs first so the view has its elements.
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						_actionResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				// This is the same fallback as a failed before-action hook, but it carries the
				// insufficient-credits message instead.
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					_actionResult = View(ViewName, Model);
				}
			}

            return _actionResult;
        }
        /// <summary>
        /// Every field is copied even when it is null, so an absent form value sets the matching
        /// model value to null rather than leaving it unchanged. The method expects Model and its
        /// SearchCriteria value to exist already.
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
        			Model.SearchCriteria.Value.PolicyName.Value = _deactivatePolicyName;
        			Model.SearchCriteria.Value.Company.Value = _deactivateCompany;
        			Model.CompanyText.Value = _deactivateCompanyText;
        			Model.SearchCriteria.Value.State.Value = _deactivateState;
        }
    }
}
