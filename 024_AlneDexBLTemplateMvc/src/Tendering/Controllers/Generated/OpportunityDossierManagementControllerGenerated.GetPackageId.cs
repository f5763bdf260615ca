/*
 * Picks a string package id for the opportunity dossier management screen from the model's current
 * perspective, and handles two list actions, ChangePagingStyle and ResultListGoToPage, which share
 * one flow. Each action first copies every request argument into its own set of controller fields,
 * turning the four date strings into nullable DateTime values. If ModelStorageEnabled is true, a
 * virtual method then writes those fields into Model and its SearchCriteria, and the context URL
 * is refreshed. After that the action checks credits and a before-action hook, runs the matching
 * Internal method, runs the after-action hook and records the credit use when the action
 * succeeded.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using Newtonsoft.Json;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.BLTemplate.Services.Contracts.Tendering;
	using AlneDex.Mvc.Marketplace.Tendering.Controllers;
	using AlneDex.Mvc.Marketplace.Tendering.Models;
	using AlneDex.Services.Marketplace.Contracts.Tendering;
	using System;
	using System.Web;
	using System.Web.Mvc;
	using System.Web.UI;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcBase.Contexts;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Attributes;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;

	public abstract partial class OpportunityDossierManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierManagementModel>
	{
        /// <summary>
        /// Each known perspective maps to one fixed string. For example, AllOpportunityDossiers
        /// gives "tendering.10005086" and Favorite gives "tendering.10005183".
        /// </summary>
        protected override string GetPackageId()
        {
            
            // Stays null when Model is null or when CurrentPerspective matches none of the
            // branches below, including a null perspective, so callers must accept a null id.
            string packageID = null;
            
            // The perspective is read from Model, not from the _currentPerspective field that the
            // actions set, so it follows whatever the model currently holds.
            if(Model != null)
            {
                
                // The branches compare one value against distinct enum members, so at most one
                // assignment runs and their order does not change the result.
                if(Model.CurrentPerspective == OpportunityDossierManagementPerspectiveEnum.Default)
                {
                    packageID = "tendering.10005068";
                }
                else if(Model.CurrentPerspective == OpportunityDossierManagementPerspectiveEnum.LastModifiedOpportunityDossiers)
                {
                    packageID = "tendering.10005077";
                }
                else if(Model.CurrentPerspective == OpportunityDossierManagementPerspectiveEnum.AllOpportunityDossiers)
                {
                    packageID = "tendering.10005086";
                }
                else if(Model.CurrentPerspective == OpportunityDossierManagementPerspectiveEnum.NewOpportunityDossiers)
                {
                    packageID = "tendering.10005095";
                }
                else if(Model.CurrentPerspective == OpportunityDossierManagementPerspectiveEnum.ViewedOpportunityDossiers)
                {
                    packageID = "tendering.10005101";
                }
                else if(Model.CurrentPerspective == OpportunityDossierManagementPerspectiveEnum.RepliedOpportunityDossiers)
                {
                    packageID = "tendering.10005110";
                }
                else if(Model.CurrentPerspective == OpportunityDossierManagementPerspectiveEnum.AwardedOpportunityDossiers)
                {
                    packageID = "tendering.10005129";
                }
                else if(Model.CurrentPerspective == OpportunityDossierManagementPerspectiveEnum.MarketOpportunityDossiers)
                {
                    packageID = "tendering.10005138";
                }
                else if(Model.CurrentPerspective == OpportunityDossierManagementPerspectiveEnum.LeadsOpportunityDossiers)
                {
                    packageID = "tendering.10005147";
                }
                else if(Model.CurrentPerspective == OpportunityDossierManagementPerspectiveEnum.ManualOpportunityDossiers)
                {
                    packageID = "tendering.10005156";
                }
                else if(Model.CurrentPerspective == OpportunityDossierManagementPerspectiveEnum.ActiveOpportunityDossiers)
                {
                    packageID = "tendering.10005165";
                }
                else if(Model.CurrentPerspective == OpportunityDossierManagementPerspectiveEnum.DeclinedOpportunityDossiers)
                {
                    packageID = "tendering.10005174";
                }
                else if(Model.CurrentPerspective == OpportunityDossierManagementPerspectiveEnum.Favorite)
                {
                    packageID = "tendering.10005183";
                }
            }
            // Returns the matched id, or null as described above.
            return packageID;
        }
        
        /// <summary>
        /// Changes the paging parameters (start and end index)
		///
        /// <param name="perspective">The current perspective</param>
        /// <param name="allWords2Search">All words 2 search</param>
        /// <param name="pageNumber">Current Page Number</param>
        /// <param name="startIdx">Index of first item on the page</param>
        /// <param name="endIdx">Index of last item on the page</param>
        /// <param name="currentPagingStyle">Paging Style</param>
        /// <param name="displayAdvancedParams">Display Advanced Parameters</param>
        /// <param name="orderParam">Ordering Parameter - function public AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierSearchOrderParamDataContract[] GetOrderParamComboBoxItems()</param>
        /// <param name="searchExecuted">Whether some keyword search was executed.</param>
        /// <param name="uniqueIdentifier">VTXID</param>
        /// <param name="reference">Reference</param>
        /// <param name="name">Name</param>
        /// <param name="description">Description</param>
        /// <param name="procedureProfileLabel">Procedure Profile Label</param>
        /// <param name="managingAuthorityCompanyName">Managing Authority Company Name</param>
        /// <param name="location">Location</param>
        /// <param name="replySubmissionDeadlineFrom">Reply Submission DateTime From</param>
        /// <param name="replySubmissionDeadlineTo">Reply Submission DateTime To</param>
        /// <param name="createDateFrom">Create Date From</param>
        /// <param name="createDateTo">Create Date To</param>
        /// <param name="baseState">Base State</param>
		/// </summary>        
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public System.Web.Mvc.ActionResult ChangePagingStyle(OpportunityDossierManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, OpportunityDossierSearchOrderParamDataContract? orderParam, bool? searchExecuted, string uniqueIdentifier, string reference, string name, string description, string procedureProfileLabel, string managingAuthorityCompanyName, string location, string replySubmissionDeadlineFrom, string replySubmissionDeadlineTo, string createDateFrom, string createDateTo, OpportunityDossierStateDataContract? baseState)
		{
            // Every argument is first stored in a field with the ChangePagingStyle prefix. These
            // fields only reach the model through ProcessChangePagingStyleBoundArguments, so a new
            // argument needs a field here and an assignment there.
            this._currentPerspective = perspective;
            this._changePagingStyleAllWords2Search = allWords2Search;
            this._changePagingStylePageNumber = pageNumber;
            this._changePagingStyleStartIdx = startIdx;
            this._changePagingStyleEndIdx = endIdx;
            this._changePagingStyleCurrentPagingStyle = currentPagingStyle;
            this._changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
            this._changePagingStyleOrderParam = orderParam;
            this._changePagingStyleSearchExecuted = searchExecuted;
            this._changePagingStyleUniqueIdentifier = uniqueIdentifier;
            this._changePagingStyleReference = reference;
            this._changePagingStyleName = name;
            this._changePagingStyleDescription = description;
            this._changePagingStyleProcedureProfileLabel = procedureProfileLabel;
            this._changePagingStyleManagingAuthorityCompanyName = managingAuthorityCompanyName;
            this._changePagingStyleLocation = location;
            // DateTime.TryParse with no format provider uses the current culture. A null, empty or
            // unparsable string silently becomes null rather than an error, so "2020-13-45" clears
            // the ReplySubmissionDeadlineFrom filter.
            DateTime currReplySubmissionDeadlineFrom;
            if(DateTime.TryParse(replySubmissionDeadlineFrom, out currReplySubmissionDeadlineFrom))
            {        
                this._changePagingStyleReplySubmissionDeadlineFrom = currReplySubmissionDeadlineFrom;
            }
            else
            {        
                this._changePagingStyleReplySubmissionDeadlineFrom = null;
            }
            DateTime currReplySubmissionDeadlineTo;
            if(DateTime.TryParse(replySubmissionDeadlineTo, out currReplySubmissionDeadlineTo))
            {        
                this._changePagingStyleReplySubmissionDeadlineTo = currReplySubmissionDeadlineTo;
            }
            else
            {        
                this._changePagingStyleReplySubmissionDeadlineTo = null;
            }
            DateTime currCreateDateFrom;
            if(DateTime.TryParse(createDateFrom, out currCreateDateFrom))
            {        
                this._changePagingStyleCreateDateFrom = currCreateDateFrom;
            }
            else
            {        
                this._changePagingStyleCreateDateFrom = null;
            }
            DateTime currCreateDateTo;
            if(DateTime.TryParse(createDateTo, out currCreateDateTo))
            {        
                this._changePagingStyleCreateDateTo = currCreateDateTo;
            }
            else
            {        
                this._changePagingStyleCreateDateTo = null;
            }
            // The nullable enum is copied as bound. A missing baseState stays null and clears that
            // criterion once applied.
            this._changePagingStyleBaseState = baseState;
			// The request values are applied to Model only when model storage is on. This happens
			// before the credit and hook checks, so a refused action still re-renders with the new
			// criteria.
			if(ModelStorageEnabled)
			{
                ProcessChangePagingStyleBoundArguments();
                UpdateCurrentContextUrl();
			}
			// EmptyResult is what an Ajax request gets whenever the credit check or the
			// before-action hook refuses the action.
			System.Web.Mvc.ActionResult actionResult = new System.Web.Mvc.EmptyResult();
			// The credit key is the controller name plus the action name. The credit recorded
			// further down uses a different key that is prefixed with ScreenCode.
			if(this.HasCreditsToPerformAction("OpportunityDossierManagement.ChangePagingStyle"))
			{
				// A false return from the before-action hook skips ChangePagingStyleInternal, the
				// after-action hook and the credit charge.
				if(ExecuteBeforeActionMetaAction("ChangePagingStyle"))
				{
					actionResult =  ChangePagingStyleInternal();
					// The after-action hook runs once the Internal method returns, whether or not
					// the action succeeded. Only the credit charge below depends on
					// IsActionSuccesful.
					ExecuteAfterActionMetaAction("ChangePagingStyle");
                    if(this.IsActionSuccesful())
                    {
						// Credits are charged only after a successful action, so a failed attempt
						// that passed the credit check costs nothing.
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".OpportunityDossierManagement.ChangePagingStyle", "OpportunityDossierManagement", "BusinessLine");
                    }
				}
				else
				{
					// Adds a message for the failed hook. Only a non-Ajax request gets the full
					// view back with that message.
					AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                    // For a normal request, InitializeElements must run before View so the page is
                    // fully built around the current Model. An Ajax caller keeps the EmptyResult.
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(this.ViewName, this.Model);
                    }
				}
			}
			else
			{
				// Same fallback as a refused hook: add a message, then re-render the full view
				// only for non-Ajax requests.
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
                    InitializeElements();
					actionResult = View(this.ViewName, this.Model);
				}
			}
            // The result is the Internal method's result, the re-rendered view, or the initial
            // EmptyResult.
            return actionResult;
		}

        /// <summary>
        /// Changes the paging parameters (start and end index)
        /// </summary>
        public System.Web.Mvc.ActionResult ChangePagingStyle()
        {
            // Calls the full overload with the Default perspective and null for every other
            // argument. Each date string is null, so TryParse fails and each date becomes null.
            // With model storage on, this clears all search criteria and paging values in Model.
            return ChangePagingStyle(OpportunityDossierManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
        }

        /// <summary>
        /// Processes the action parameters
        /// </summary>
        protected virtual void ProcessChangePagingStyleBoundArguments()
        {
            // Requires Model and Model.SearchCriteria.Value to be non-null, since each line writes
            // into them without checks. Null fields overwrite whatever the model held before.
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._changePagingStyleAllWords2Search;
            this.Model.PageNumber.Value = this._changePagingStylePageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = this._changePagingStyleStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = this._changePagingStyleEndIdx;
            this.Model.CurrentPagingStyle.Value = this._changePagingStyleCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = this._changePagingStyleDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = this._changePagingStyleOrderParam;
            this.Model.SearchExecuted.Value = this._changePagingStyleSearchExecuted;
            this.Model.SearchCriteria.Value.UniqueIdentifier.Value = this._changePagingStyleUniqueIdentifier;
            this.Model.SearchCriteria.Value.Reference.Value = this._changePagingStyleReference;
            this.Model.SearchCriteria.Value.Name.Value = this._changePagingStyleName;
            this.Model.SearchCriteria.Value.Description.Value = this._changePagingStyleDescription;
            this.Model.SearchCriteria.Value.ProcedureProfileLabel.Value = this._changePagingStyleProcedureProfileLabel;
            this.Model.SearchCriteria.Value.ManagingAuthorityCompanyName.Value = this._changePagingStyleManagingAuthorityCompanyName;
            this.Model.SearchCriteria.Value.Location.Value = this._changePagingStyleLocation;
            // The parsed dates are written here, so an unparsable date from the request ends up as
            // a null criterion.
            this.Model.SearchCriteria.Value.ReplySubmissionDeadlineFrom.Value = this._changePagingStyleReplySubmissionDeadlineFrom;
            this.Model.SearchCriteria.Value.ReplySubmissionDeadlineTo.Value = this._changePagingStyleReplySubmissionDeadlineTo;
            this.Model.SearchCriteria.Value.CreateDateFrom.Value = this._changePagingStyleCreateDateFrom;
            this.Model.SearchCriteria.Value.CreateDateTo.Value = this._changePagingStyleCreateDateTo;
            // Being virtual, this mapping can be changed by a derived controller. The action still
            // calls it only when ModelStorageEnabled is true.
            this.Model.SearchCriteria.Value.BaseState.Value = this._changePagingStyleBaseState;
        }
		
        /// <summary>
        /// Changes the paging parameters (start and end index)
		///
        /// <param name="perspective">The current perspective</param>
        /// <param name="allWords2Search">All words 2 search</param>
        /// <param name="pageNumber">Current Page Number</param>
        /// <param name="startIdx">Index of first item on the page</param>
        /// <param name="endIdx">Index of last item on the page</param>
        /// <param name="currentPagingStyle">Paging Style</param>
        /// <param name="displayAdvancedParams">Display Advanced Parameters</param>
        /// <param name="orderParam">Ordering Parameter - function public AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierSearchOrderParamDataContract[] GetOrderParamComboBoxItems()</param>
        /// <param name="searchExecuted">Whether some keyword search was executed.</param>
        /// <param name="uniqueIdentifier">VTXID</param>
        /// <param name="reference">Reference</param>
        /// <param name="name">Name</param>
        /// <param name="description">Description</param>
        /// <param name="procedureProfileLabel">Procedure Profile Label</param>
        /// <param name="managingAuthorityCompanyName">Managing Authority Company Name</param>
        /// <param name="location">Location</param>
        /// <param name="replySubmissionDeadlineFrom">Reply Submission DateTime From</param>
        /// <param name="replySubmissionDeadlineTo">Reply Submission DateTime To</param>
        /// <param name="createDateFrom">Create Date From</param>
        /// <param name="createDateTo">Create Date To</param>
        /// <param name="baseState">Base State</param>
		/// </summary>        
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public System.Web.Mvc.ActionResult ResultListGoToPage(OpportunityDossierManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, OpportunityDossierSearchOrderParamDataContract? orderParam, bool? searchExecuted, string uniqueIdentifier, string reference, string name, string description, string procedureProfileLabel, string managingAuthorityCompanyName, string location, string replySubmissionDeadlineFrom, string replySubmissionDeadlineTo, string createDateFrom, string createDateTo, OpportunityDossierStateDataContract? baseState)
		{
            // Same flow as ChangePagingStyle, but the values go into fields with the
            // ResultListGoToPage prefix and the action-name strings differ. The two methods must
            // be changed together to stay consistent.
            this._currentPerspective = perspective;
            this._resultListGoToPageAllWords2Search = allWords2Search;
            this._resultListGoToPagePageNumber = pageNumber;
            this._resultListGoToPageStartIdx = startIdx;
            this._resultListGoToPageEndIdx = endIdx;
            this._resultListGoToPageCurrentPagingStyle = currentPagingStyle;
            this._resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
            this._resultListGoToPageOrderParam = orderParam;
            this._resultListGoToPageSearchExecuted = searchExecuted;
            this._resultListGoToPageUniqueIdentifier = uniqueIdentifier;
            this._resultListGoToPageReference = reference;
            this._resultListGoToPageName = name;
            this._resultListGoToPageDescription = description;
            this._resultListGoToPageProcedureProfileLabel = procedureProfileLabel;
            this._resultListGoToPageManagingAuthorityCompanyName = managingAuthorityCompanyName;
            this._resultListGoToPageLocation = location;
            // A date string that is null, empty or unparsable in the current culture becomes null,
            // as in ChangePagingStyle.
            DateTime currReplySubmissionDeadlineFrom;
            if(DateTime.TryParse(replySubmissionDeadlineFrom, out currReplySubmissionDeadlineFrom))
            {        
                this._resultListGoToPageReplySubmissionDeadlineFrom = currReplySubmissionDeadlineFrom;
            }
            else
            {        
                this._resultListGoToPageReplySubmissionDeadlineFrom = null;
            }
            DateTime currReplySubmissionDeadlineTo;
            if(DateTime.TryParse(replySubmissionDeadlineTo, out currReplySubmissionDeadlineTo))
            {        
                this._resultListGoToPageReplySubmissionDeadlineTo = currReplySubmissionDeadlineTo;
            }
            else
            {        
                this._resultListGoToPageReplySubmissionDeadlineTo = null;
            }
            DateTime currCreateDateFrom;
            if(DateTime.TryParse(createDateFrom, out currCreateDateFrom))
            {        
                this._resultListGoToPageCreateDateFrom = currCreateDateFrom;
            }
            else
            {        
                this._resultListGoToPageCreateDateFrom = null;
            }
            DateTime currCreateDateTo;
            if(DateTime.TryParse(createDateTo, out currCreateDateTo))
            {        
                this._resultListGoToPageCreateDateTo = currCreateDateTo;
            }
            else
            {        
                this._resultListGoToPageCreateDateTo = null;
            }
            this._resultListGoToPageBaseState = baseState;
			// ProcessResultListGoToPageBoundArguments is not shown here. It is called only when
			// model storage is on, before the credit and hook checks.
			if(ModelStorageEnabled)
			{
                ProcessResultListGoToPageBoundArguments();
                UpdateCurrentContextUrl();
			}
			// Ajax requests that are refused by the credit check or the hook receive this empty
			// result.
			System.Web.Mvc.ActionResult actionResult = new System.Web.Mvc.EmptyResult();
			// The credit check uses the key "OpportunityDossierManagement.ResultListGoToPage". The
			// charge after success uses the same key prefixed with ScreenCode.
			if(this.HasCreditsToPerformAction("OpportunityDossierManagement.ResultListGoToPage"))
			{
				if(ExecuteBeforeActionMetaAction("ResultListGoToPage"))
				{
					// ResultListGoToPageInternal produces the result. The after-action hook then
					// runs whether or not it succeeded.
					actionResult =  ResultListGoToPageInternal();
					ExecuteAfterActionMetaAction("ResultListGoToPage");
                    if(this.IsActionSuccesful())
                    {
						// The charge is recorded only when IsActionSuccesful reports success.
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".OpportunityDossierManagement.ResultListGoToPage", "OpportunityDossierManagement", "BusinessLine");
                    }
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(this.ViewName, this.Model);
                    }
				}
			}
			else
			{
				// Insufficient credits add a message. A non-Ajax request then gets the initialized
				// full view, and an Ajax request gets the empty result.
				AddCreditsInsufficientMessage();
				// InitializeElements runs before View so the page can be rendered from the current
				// Model.
				if(!Request.IsAjaxRequest())
				{
                    InitializeElements();
					actionResult = View(this.ViewName, this.Model);
				}
			}
            return actionResult;
		}

        /// <summary>
        /// Changes the paging parameters (start and end index)
        /// </summary>
        public System.Web.Mvc.ActionResult ResultListGoToPage()
        {
            // Uses the Default perspective and null for everything else. With model storage on,
            // this resets the criteria, page number and indices in the model before the page
            // change runs.
            return ResultListGoToPage(OpportunityDossierManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
        }
    }
}
