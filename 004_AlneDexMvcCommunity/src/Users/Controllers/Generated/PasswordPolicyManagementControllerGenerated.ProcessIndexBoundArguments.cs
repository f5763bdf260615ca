/*
 * Copies Index arguments into the password policy management model, builds the relative Index link
 * that reproduces the current search state, maps the model's perspective to page and package
 * identifiers, and implements the ChangePagingStyle action. ChangePagingStyle first stores its
 * request arguments in fields. It then binds them either to a stored model or, when nothing is
 * stored, to a freshly initialized model through the ProcessChangePagingStyleBoundArguments
 * callback. After that it checks credits and before-action meta actions, runs
 * ChangePagingStyleInternal, and credits the view when the action succeeds. GetHyperLink produces
 * a link only when the model's InitAction is Index, delegating to GetIndexHyperLink.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;

using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Converters;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Core;
using Fenlalio.CommonLibrary.Services.Contracts.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    /// <summary>
    /// Auto generated class defining the PasswordPolicyManagement controller
    /// </summary>
    public abstract partial class PasswordPolicyManagementControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Users.Models.PasswordPolicyManagementModel>
	{

        /// <summary>
        ///  Moves Index action arguments set to default value in action signature to the Model.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
			// The perspective is replaced only when a value was given, so an Index request without
			// one keeps the model's current perspective.
			if (_givenPerspective.HasValue)
			{
                this.Model.CurrentPerspective = _givenPerspective.Value;
			}
			// Every remaining field is assigned without a HasValue check, so a null argument
			// clears the model value rather than keeping the earlier one. SearchCriteria.Value is
			// also dereferenced here without the SearchCriteria.HasValue guard that
			// GetIndexHyperLink applies.
			this.Model.SearchCriteria.Value.AllWords2Search.Value = _indexAllWords2Search; 
			this.Model.PageNumber.Value = _indexPageNumber; 
			this.Model.SearchCriteria.Value.StartIdx.Value = _indexStartIdx; 
			this.Model.SearchCriteria.Value.EndIdx.Value = _indexEndIdx; 
			this.Model.CurrentPagingStyle.Value = _indexCurrentPagingStyle; 
			this.Model.DisplayAdvancedParams.Value = _indexDisplayAdvancedParams; 
			this.Model.SearchCriteria.Value.OrderParam.Value = _indexOrderParam; 
			this.Model.SearchExecuted.Value = _indexSearchExecuted; 
			this.Model.SearchCriteria.Value.PolicyName.Value = _indexPolicyName; 
			this.Model.SearchCriteria.Value.Portal.Value = _indexPortal; 
			this.Model.SearchCriteria.Value.Marketplace.Value = _indexMarketplace; 
			this.Model.SearchCriteria.Value.Company.Value = _indexCompany; 
			this.Model.CompanyText.Value = _indexCompanyText; 
			this.Model.SearchCriteria.Value.State.Value = _indexState; 
		}
		
        /// <summary>
        /// Starts from a fixed relative path with no leading slash and adds Perspective as the
        /// first query parameter. Each model value that is set is then appended after '&amp;' in a
        /// fixed order, and unset values are left out. For example, with the Default perspective
        /// and only PageNumber set, and assuming the wrapper prints as 3, the result is
        /// "Users/PasswordPolicyManagement/Index?Perspective=Default&amp;PageNumber=3".
        /// </summary>
        protected virtual String GetIndexHyperLink()
        {            
			var sb = new StringBuilder();
        	// hyperlink to action
        	sb.Append("Users/PasswordPolicyManagement/Index");
			// The perspective is always written, formatted as the enum's name, so this is where
			// the '?' goes. Every parameter appended later follows with '&'.
			sb.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
			bool noParams = false;

			// Each SearchCriteria field is read only after SearchCriteria.HasValue is checked, so
			// when there are no criteria those parameters are dropped instead of failing.
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.AllWords2Search.HasValue)
			{
				sb.Append(noParams ? '?' : '&');
				// The value is written as its formatted text, URL-encoded, so the link carries the
				// encoded form of whatever the wrapper's string form produces.
				sb.AppendFormat("AllWords2Search={0}", HttpUtility.UrlEncode(this.Model.SearchCriteria.Value.AllWords2Search.ToString()));
				noParams = false;
			}
			if (this.Model.PageNumber.HasValue) {
				sb.Append(noParams ? '?' : '&');
				// Numeric, boolean and enum values are formatted straight from their wrappers
				// without URL encoding. Only the free-text fields AllWords2Search, PolicyName,
				// Portal, Marketplace and CompanyText go through UrlEncode.
				sb.AppendFormat("PageNumber={0}", this.Model.PageNumber);
				noParams = false;
			}
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.StartIdx.HasValue) {
				sb.Append(noParams ? '?' : '&');
				sb.AppendFormat("StartIdx={0}", this.Model.SearchCriteria.Value.StartIdx);
				noParams = false;
			}
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.EndIdx.HasValue) {
				sb.Append(noParams ? '?' : '&');
				sb.AppendFormat("EndIdx={0}", this.Model.SearchCriteria.Value.EndIdx);
				noParams = false;
			}
			if (this.Model.CurrentPagingStyle.HasValue) {
				sb.Append(noParams ? '?' : '&');
				sb.AppendFormat("CurrentPagingStyle={0}", this.Model.CurrentPagingStyle);
				noParams = false;
			}
			if (this.Model.DisplayAdvancedParams.HasValue) {
				sb.Append(noParams ? '?' : '&');
				sb.AppendFormat("DisplayAdvancedParams={0}", this.Model.DisplayAdvancedParams);
				noParams = false;
			}
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.OrderParam.HasValue) {
				sb.Append(noParams ? '?' : '&');
				sb.AppendFormat("OrderParam={0}", this.Model.SearchCriteria.Value.OrderParam);
				noParams = false;
			}
			if (this.Model.SearchExecuted.HasValue) {
				sb.Append(noParams ? '?' : '&');
				sb.AppendFormat("SearchExecuted={0}", this.Model.SearchExecuted);
				noParams = false;
			}
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.PolicyName.HasValue)
			{
				sb.Append(noParams ? '?' : '&');
				// The text is URL-encoded so that characters such as '&', '=' or spaces in a
				// policy name cannot split or corrupt the query string.
				sb.AppendFormat("PolicyName={0}", HttpUtility.UrlEncode(this.Model.SearchCriteria.Value.PolicyName.ToString()));
				noParams = false;
			}
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Portal.HasValue)
			{
				sb.Append(noParams ? '?' : '&');
				sb.AppendFormat("Portal={0}", HttpUtility.UrlEncode(this.Model.SearchCriteria.Value.Portal.ToString()));
				noParams = false;
			}
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Marketplace.HasValue)
			{
				sb.Append(noParams ? '?' : '&');
				sb.AppendFormat("Marketplace={0}", HttpUtility.UrlEncode(this.Model.SearchCriteria.Value.Marketplace.ToString()));
				noParams = false;
			}
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Company.HasValue)
			{
				sb.Append(noParams ? '?' : '&');
				// Company is written as the raw numeric value. Its display text travels separately
				// as the encoded CompanyText parameter just below.
				sb.AppendFormat("Company={0}", this.Model.SearchCriteria.Value.Company);
				noParams = false;
			}
			if (this.Model.CompanyText.HasValue)
			{
				sb.Append(noParams ? '?' : '&');
				sb.AppendFormat("CompanyText={0}", HttpUtility.UrlEncode(this.Model.CompanyText.ToString()));
				noParams = false;
			}
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.State.HasValue)
			{
				sb.Append(noParams ? '?' : '&');
				sb.AppendFormat("State={0}", this.Model.SearchCriteria.Value.State);
				noParams = false;
			}

            // If nothing optional is set, the result holds only the path and the Perspective
            // parameter.
            return sb.ToString();  
        }
		
        /// <summary>
        /// Returns null when there is no model or when InitAction is anything other than Index, so
        /// only the Index action has a reproducible link.
        /// </summary>
        protected override String GetHyperLink()
        {
            String returnValue = null;
            if (this.Model != null)
            {
                switch (this.Model.InitAction)
                {
                    case PasswordPolicyManagementInitActionEnum.Index:
                        returnValue = this.GetIndexHyperLink();
                    break;
					default:
						break;
                }
            }
            return returnValue;
        }
		
		/// <summary>
		/// With no model, this falls back to the Default perspective's identifier. With a model
		/// whose perspective is none of the five listed values, no branch matches and null is
		/// returned.
		/// </summary>
		protected override String GetPageId()
        {
            String returnValue = null;
            if (this.Model != null)
            {
				if (this.Model.CurrentPerspective == AlneDex.Mvc.Community.Users.Models.PasswordPolicyManagementPerspectiveEnum.Default)
				{
            		returnValue = "12005275";
				}
				else if (this.Model.CurrentPerspective == AlneDex.Mvc.Community.Users.Models.PasswordPolicyManagementPerspectiveEnum.LastModified)
				{
            		returnValue = "12005284";
				}
				else if (this.Model.CurrentPerspective == AlneDex.Mvc.Community.Users.Models.PasswordPolicyManagementPerspectiveEnum.All)
				{
            		returnValue = "12005293";
				}
				else if (this.Model.CurrentPerspective == AlneDex.Mvc.Community.Users.Models.PasswordPolicyManagementPerspectiveEnum.Active)
				{
            		returnValue = "12005309";
				}
				else if (this.Model.CurrentPerspective == AlneDex.Mvc.Community.Users.Models.PasswordPolicyManagementPerspectiveEnum.Inactive)
				{
            		returnValue = "12005318";
				}
            }
			else
			{
            	returnValue = "12005275";
            }
			return returnValue;
        }
		
        /// <summary>
        /// Returns the same identifiers as GetPageId, each prefixed with "users.". Unlike
        /// GetPageId, a null model yields null here rather than the Default identifier.
        /// </summary>
        protected override String GetPackageId()
        {
            String returnValue = null;
            if (this.Model != null)
            {
				if (this.Model.CurrentPerspective == AlneDex.Mvc.Community.Users.Models.PasswordPolicyManagementPerspectiveEnum.Default)
				{
            		returnValue = "users.12005275";
				}
				else if (this.Model.CurrentPerspective == AlneDex.Mvc.Community.Users.Models.PasswordPolicyManagementPerspectiveEnum.LastModified)
				{
            		returnValue = "users.12005284";
				}
				else if (this.Model.CurrentPerspective == AlneDex.Mvc.Community.Users.Models.PasswordPolicyManagementPerspectiveEnum.All)
				{
            		returnValue = "users.12005293";
				}
				else if (this.Model.CurrentPerspective == AlneDex.Mvc.Community.Users.Models.PasswordPolicyManagementPerspectiveEnum.Active)
				{
            		returnValue = "users.12005309";
				}
				else if (this.Model.CurrentPerspective == AlneDex.Mvc.Community.Users.Models.PasswordPolicyManagementPerspectiveEnum.Inactive)
				{
            		returnValue = "users.12005318";
				}
            }
            return returnValue;
        }
		
		/// <summary>
        /// Whether or not this controller is an MVC management controller.
        /// </summary>
        /// <returns>Always true.</returns>
        protected override Boolean IsMvcManagement()
        {
            return true;
        }
		
		#region HttpGet:ChangePagingStyle

        /// <summary>
        /// This action performs the following, defined in the business requirements:
        /// 	Changes the style of paging between TOP and RANGE
        /// </summary>
        /// <param name="perspective">parent: PasswordPolicyManagement</param>
        /// <param name="allWords2Search">entity: SearchCriteria</param>
        /// <param name="pageNumber">parent: PasswordPolicyManagement</param>
        /// <param name="startIdx">entity: SearchCriteria</param>
        /// <param name="endIdx">entity: SearchCriteria</param>
        /// <param name="currentPagingStyle">parent: PasswordPolicyManagement</param>
        /// <param name="displayAdvancedParams">parent: PasswordPolicyManagement</param>
        /// <param name="orderParam">entity: SearchCriteria</param>
        /// <param name="searchExecuted">parent: PasswordPolicyManagement</param>
        /// <param name="policyName">entity: SearchCriteria</param>
        /// <param name="portal">entity: SearchCriteria</param>
        /// <param name="marketplace">entity: SearchCriteria</param>
        /// <param name="company">entity: SearchCriteria</param>
        /// <param name="companyText">parent: PasswordPolicyManagement</param>
        /// <param name="state">entity: SearchCriteria</param>
        /// <returns>Action Result</returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ChangePagingStyle(PasswordPolicyManagementPerspectiveEnum? perspective, String allWords2Search, Int32? pageNumber, Int64? startIdx, Int64? endIdx, Int32? currentPagingStyle, Boolean? displayAdvancedParams, AlneDex.Services.Community.Contracts.Users.PasswordPolicySearchOrderParamDataContract? orderParam, Boolean? searchExecuted, String policyName, String portal, String marketplace, Int64? company, String companyText, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state)
		{
			// Stage 0: Initialize params
			_currentPerspective = perspective;
			// The arguments are kept in fields because ProcessChangePagingStyleBoundArguments
			// takes no parameters. Both paths below call it after these assignments, so these
			// assignments must stay ahead of them.
			_changePagingStyleAllWords2Search = allWords2Search; 
			_changePagingStylePageNumber = pageNumber; 
			_changePagingStyleStartIdx = startIdx; 
			_changePagingStyleEndIdx = endIdx; 
			_changePagingStyleCurrentPagingStyle = currentPagingStyle; 
			_changePagingStyleDisplayAdvancedParams = displayAdvancedParams; 
			_changePagingStyleOrderParam = orderParam; 
			_changePagingStyleSearchExecuted = searchExecuted; 
			_changePagingStylePolicyName = policyName; 
			_changePagingStylePortal = portal; 
			_changePagingStyleMarketplace = marketplace; 
			_changePagingStyleCompany = company; 
			_changePagingStyleCompanyText = companyText; 
			_changePagingStyleState = state; 

            // Stage 1: Bind Input Arguments
            if (this.ModelStorageEnabled)
            {
			    // With model storage enabled, the stored model is updated from the arguments first
			    // and the context URL is refreshed afterwards, so the URL reflects the values just
			    // bound.
			    this.ProcessChangePagingStyleBoundArguments();
			    this.UpdateCurrentContextUrl();
			}
			
			// Stage 1.5: Initialize Model if not stored
			if (!this.ModelStorageEnabled && this.Model == null)
			{
				if (!_currentPerspective.HasValue)
					_currentPerspective = perspective;
				// When there is neither model storage nor an existing model, InitializeModel
				// receives the binding method as a callback instead of having it called directly.
				base.InitializeModel(false, new Action(this.ProcessChangePagingStyleBoundArguments), null, null);
                // The page name can only be set after initialization, because Model is null before
                // it. It is built from the screen label lookup for ScreenCode, with "Password
                // Policies" passed as the label text.
                this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Password Policies"));
            }
            
            // Stage 3: Execute Action Method
			ActionResult result = new EmptyResult();
			// The credit check is keyed by controller and action name. When it fails, neither the
			// meta actions nor the internal action run.
			if (base.HasCreditsToPerformAction("PasswordPolicyManagement.ChangePagingStyle"))
            {
				if (this.ExecuteBeforeActionMetaAction("ChangePagingStyle"))
                {
					// The after-action meta actions run whenever the before-action check passed,
					// whatever the result of the internal action. The view credit below is granted
					// only when IsActionSuccesful reports success.
					result = this.ChangePagingStyleInternal();

					// 'Stage 3.1' Execute after action meta actions
					this.ExecuteAfterActionMetaAction("ChangePagingStyle");

                    // if action completed successfully, credit for performing this action
                    if (this.IsActionSuccesful())
                    {
                        // The credited key is ScreenCode followed by
                        // ".PasswordPolicyManagement.ChangePagingStyle", together with the
                        // controller name and the "Community" area.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".PasswordPolicyManagement.ChangePagingStyle", "PasswordPolicyManagement", "Community");
                    }
				}
				else // 'Stage 3.2' Execute before actions failed
				{
					// The failure message is recorded first. For non-Ajax requests, the page
					// elements are initialized and the current model is re-rendered with the
					// configured view.
					this.AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else //'Stage 3.3' Insufficient credits to perfom this action
			{
				// This mirrors the before-action failure path: the message is added, and only a
				// non-Ajax request gets the re-rendered view.
				this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
        }


        /// <summary>
        /// This action performs the following, defined in the business requirements:
        /// 	Changes the style of paging between TOP and RANGE
        /// </summary>
        /// <returns>Action Result</returns>		
        public ActionResult ChangePagingStyle()        
        {
            // The parameterless overload forwards to the full action with the Default perspective
            // and a null value for every other argument.
            return ChangePagingStyle(perspective: PasswordPolicyManagementPerspectiveEnum.Default, allWords2Search: default(String), pageNumber: default(Int32?), startIdx: default(Int64?), endIdx: default(Int64?), currentPagingStyle: default(Int32?), displayAdvancedParams: default(Boolean?), orderParam: default(AlneDex.Services.Community.Contracts.Users.PasswordPolicySearchOrderParamDataContract?), searchExecuted: default(Boolean?), policyName: default(String), portal: default(String), marketplace: default(String), company: default(Int64?), companyText: default(String), state: default(Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract?));
        }

        #endregion
    }
}
