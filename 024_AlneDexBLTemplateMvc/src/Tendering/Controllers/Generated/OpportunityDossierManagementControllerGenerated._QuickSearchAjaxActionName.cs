/*
 * Runs the quick and advanced search actions of the opportunity dossier management screen, and
 * copies saved-search values onto the model. Each search action first stores its request values in
 * controller fields and, when model storage is enabled, copies them into the model and refreshes
 * the current context URL. It then checks credits, runs the before meta-action, the internal
 * search and the after meta-action, and charges a view credit only if the action succeeded. When
 * either check fails it adds a message and re-renders the full view for non-Ajax requests, while
 * Ajax requests get an empty result.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System;
	using System.Dynamic;
	using System.Web;
	using System.Web.Mvc;
	using System.Security.Cryptography;
	using System.ServiceModel;
	using System.Security.Principal;

	using Fenlalio.CommonLibrary.Services;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.Services.Contracts.UserManagement;
	using Fenlalio.CommonLibrary.Services.Contracts.Configuration;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.StateManager;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using Fenlalio.CommonLibrary.Resources;

	using AlneDex.Mvc.Marketplace.Tendering.Models;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;

	using Fenlalio.ReferenceData.Mvc;
	using Fenlalio.CommonLibrary.MvcLib.Models.MasterData;
	using AlneDex.Mvc.Community.ReferenceData.Controllers;
	using AlneDex.ProcurementProcedureProfile.Mvc.Controllers;
	using AlneDex.BusinessItemLibrary.MVC;

	using AlneDex.BLTemplate.Services.Contracts;
	using AlneDex.Services.Marketplace.Contracts.Tendering;
	using Fenlalio.CommonLibrary.DocumentsManager.Common;




    /// <summary>
    /// Generated for OpportunityDossierManagement.
    /// </summary>
    public abstract partial class OpportunityDossierManagementControllerGenerated : BusinessLineManagementControllerBase<OpportunityDossierManagementModel>
    {

		
		#region Private Members
		
		// Quick Search Ajax
		private const string _QuickSearchAjaxActionName = "QuickSearchAjax";
		
		// Advanced Search Ajax
		private const string _AdvancedSearchAjaxActionName = "AdvancedSearchAjax";
		
		#endregion


		#region SaveSearchAjax Action

			

		/// <summary>
		/// Copies the _saveSearchAjax field values onto the model one to one, so a null field
		/// clears the matching model value rather than leaving the previous one in place.
		/// </summary>
		protected virtual void ProcessSaveSearchAjaxBoundArguments()
		{
			Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
			// Page number, paging style, the advanced-panel flag and the executed flag sit on the
			// model itself, while the other values belong to SearchCriteria.
			Model.PageNumber.Value = _saveSearchAjaxPageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _saveSearchAjaxStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _saveSearchAjaxEndIdx;
			Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _saveSearchAjaxOrderParam;
			Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
			Model.SearchCriteria.Value.UniqueIdentifier.Value = _saveSearchAjaxUniqueIdentifier;
			Model.SearchCriteria.Value.Reference.Value = _saveSearchAjaxReference;
			Model.SearchCriteria.Value.Name.Value = _saveSearchAjaxName;
			Model.SearchCriteria.Value.Description.Value = _saveSearchAjaxDescription;
			Model.SearchCriteria.Value.ProcedureProfileLabel.Value = _saveSearchAjaxProcedureProfileLabel;
			Model.SearchCriteria.Value.ManagingAuthorityCompanyName.Value = _saveSearchAjaxManagingAuthorityCompanyName;
			Model.SearchCriteria.Value.Location.Value = _saveSearchAjaxLocation;
			Model.SearchCriteria.Value.ReplySubmissionDeadlineFrom.Value = _saveSearchAjaxReplySubmissionDeadlineFrom;
			Model.SearchCriteria.Value.ReplySubmissionDeadlineTo.Value = _saveSearchAjaxReplySubmissionDeadlineTo;
			Model.SearchCriteria.Value.CreateDateFrom.Value = _saveSearchAjaxCreateDateFrom;
			Model.SearchCriteria.Value.CreateDateTo.Value = _saveSearchAjaxCreateDateTo;
			Model.SearchCriteria.Value.BaseState.Value = _saveSearchAjaxBaseState;
		}
		#endregion
		#region QuickSearchAjax Action

		/// <summary>
		/// Accepting both GET and POST lets the same action serve plain links and form or Ajax
		/// posts.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult QuickSearchAjax(OpportunityDossierManagementPerspectiveEnum? perspective, 
		                                                                 string allWords2Search, 
		                                                                 bool? displayAdvancedParams)
        {
            // The arguments are saved into fields first because
            // ProcessQuickSearchAjaxBoundArguments reads them from there rather than from its
            // parameters.
            _currentPerspective = perspective;
			_quickSearchAjaxAllWords2Search = allWords2Search;
			_quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			// When model storage is disabled the arguments stay only in the fields and the model
			// is not changed here.
			if (ModelStorageEnabled)
			{
				ProcessQuickSearchAjaxBoundArguments();
				// Called after the model copy, so it runs once the model already holds the new
				// search values.
				UpdateCurrentContextUrl();
			}
		
            // This default is what an Ajax request gets back when the credit check or the before
            // meta-action fails.
            ActionResult retValue = new EmptyResult();

            // The credit check key has no ScreenCode prefix, unlike the key used when charging the
            // credit below.
            if (HasCreditsToPerformAction("OpportunityDossierManagement.QuickSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction(_QuickSearchAjaxActionName))
                {
                    retValue = QuickSearchAjaxInternal();
                    // The after meta-action runs whatever the internal search returned; its own
                    // result is not checked.
                    ExecuteAfterActionMetaAction(_QuickSearchAjaxActionName);

                    // The credit is charged only on success, so a failed search costs nothing.
                    if (IsActionSuccesful())
                    {
                        // The charged key is ScreenCode joined to the action path; a ScreenCode of
                        // "S1" gives "S1.OpportunityDossierManagement.QuickSearchAjax".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierManagement.QuickSearchAjax", "OpportunityDossierManagement", "BusinessLine");
                    }
                }
                else
                {
                    // The message is added on both request kinds; only the returned result differs
                    // below.
                    AddExecuteBeforeActionFailedMessage(_QuickSearchAjaxActionName);

                    if (!Request.IsAjaxRequest())
                    {
					    // Elements are initialised before rendering so the full view has what it
					    // needs to display the model again.
					    InitializeElements();
                        retValue = View(ViewName, Model);
                    }
                }
            }

            else
            {
                // Same fallback as a failed before meta-action: add a message, then re-render only
                // for non-Ajax requests.
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
				    InitializeElements();
                    retValue = View(ViewName, Model);
                }
            }

            return retValue;		
		}

		/// <summary>
		/// Calls the full overload with the Default perspective and null for the words and the
		/// advanced flag, so with model storage on it clears both values in the model.
		/// </summary>
		public ActionResult QuickSearchAjax()
		{
			return QuickSearchAjax( 
				OpportunityDossierManagementPerspectiveEnum.Default, 
				null, 
				(bool?)null);
		}
		
		/// <summary>
		/// Quick search writes only the word filter and the advanced-panel flag, leaving paging,
		/// dates, state and the other criteria in the model unchanged.
		/// </summary>
		protected virtual void ProcessQuickSearchAjaxBoundArguments()
		{
			Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
			Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
		}
		#endregion
		#region AdvancedSearchAjax Action

		/// <summary>
		/// Dates arrive as strings and are parsed here, while the other values are bound straight
		/// to typed parameters.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult AdvancedSearchAjax(OpportunityDossierManagementPerspectiveEnum? perspective, 
		                                                                 string allWords2Search, 
		                                                                 int? pageNumber, 
		                                                                 long? startIdx, 
		                                                                 long? endIdx, 
		                                                                 int? currentPagingStyle, 
		                                                                 bool? displayAdvancedParams, 
		                                                                 OpportunityDossierSearchOrderParamDataContract? orderParam, 
		                                                                 bool? searchExecuted, 
		                                                                 string uniqueIdentifier, 
		                                                                 string reference, 
		                                                                 string name, 
		                                                                 string description, 
		                                                                 string procedureProfileLabel, 
		                                                                 string managingAuthorityCompanyName, 
		                                                                 string location, 
		                                                                 string replySubmissionDeadlineFrom, 
		                                                                 string replySubmissionDeadlineTo, 
		                                                                 string createDateFrom, 
		                                                                 string createDateTo, 
		                                                                 OpportunityDossierStateDataContract? baseState)
        {
            // As in quick search, every argument is first kept in a field for
            // ProcessAdvancedSearchAjaxBoundArguments to read.
            _currentPerspective = perspective;
			_advancedSearchAjaxAllWords2Search = allWords2Search;
			_advancedSearchAjaxPageNumber = pageNumber;
			_advancedSearchAjaxStartIdx = startIdx;
			_advancedSearchAjaxEndIdx = endIdx;
			_advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
			_advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			_advancedSearchAjaxOrderParam = orderParam;
			_advancedSearchAjaxSearchExecuted = searchExecuted;
			_advancedSearchAjaxUniqueIdentifier = uniqueIdentifier;
			_advancedSearchAjaxReference = reference;
			_advancedSearchAjaxName = name;
			_advancedSearchAjaxDescription = description;
			_advancedSearchAjaxProcedureProfileLabel = procedureProfileLabel;
			_advancedSearchAjaxManagingAuthorityCompanyName = managingAuthorityCompanyName;
			_advancedSearchAjaxLocation = location;
			// TryParse uses the current culture, so null, empty or unparseable text turns this
			// bound into null instead of raising an error; day-first text that parses under one
			// culture can give null under another.
			DateTime parsedReplySubmissionDeadlineFrom;
			if (DateTime.TryParse(replySubmissionDeadlineFrom, out parsedReplySubmissionDeadlineFrom))
				_advancedSearchAjaxReplySubmissionDeadlineFrom = parsedReplySubmissionDeadlineFrom;
			else
				_advancedSearchAjaxReplySubmissionDeadlineFrom = null;
			// Same parse-or-null rule for the upper deadline bound.
			DateTime parsedReplySubmissionDeadlineTo;
			if (DateTime.TryParse(replySubmissionDeadlineTo, out parsedReplySubmissionDeadlineTo))
				_advancedSearchAjaxReplySubmissionDeadlineTo = parsedReplySubmissionDeadlineTo;
			else
				_advancedSearchAjaxReplySubmissionDeadlineTo = null;
			// Same parse-or-null rule for the lower creation-date bound.
			DateTime parsedCreateDateFrom;
			if (DateTime.TryParse(createDateFrom, out parsedCreateDateFrom))
				_advancedSearchAjaxCreateDateFrom = parsedCreateDateFrom;
			else
				_advancedSearchAjaxCreateDateFrom = null;
			// Same parse-or-null rule for the upper creation-date bound.
			DateTime parsedCreateDateTo;
			if (DateTime.TryParse(createDateTo, out parsedCreateDateTo))
				_advancedSearchAjaxCreateDateTo = parsedCreateDateTo;
			else
				_advancedSearchAjaxCreateDateTo = null;
			_advancedSearchAjaxBaseState = baseState;
			// Model copy and URL refresh happen only with model storage enabled, in the same order
			// as in quick search.
			if (ModelStorageEnabled)
			{
				ProcessAdvancedSearchAjaxBoundArguments();
				UpdateCurrentContextUrl();
			}
		
            ActionResult retValue = new EmptyResult();

            // From here the flow mirrors quick search, with the advanced search's own credit key
            // and meta-action name.
            if (HasCreditsToPerformAction("OpportunityDossierManagement.AdvancedSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction(_AdvancedSearchAjaxActionName))
                {
                    retValue = AdvancedSearchAjaxInternal();
                    // As in quick search, the after meta-action runs whatever the internal search
                    // returned.
                    ExecuteAfterActionMetaAction(_AdvancedSearchAjaxActionName);

                    if (IsActionSuccesful())
                    {
                        // The charged key follows the same pattern as quick search, with
                        // AdvancedSearchAjax as the last part.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierManagement.AdvancedSearchAjax", "OpportunityDossierManagement", "BusinessLine");
                    }
                }
                else
                {
                    // The message is added on both request kinds; only non-Ajax requests get the
                    // view re-rendered.
                    AddExecuteBeforeActionFailedMessage(_AdvancedSearchAjaxActionName);

                    if (!Request.IsAjaxRequest())
                    {
					    InitializeElements();
                        retValue = View(ViewName, Model);
                    }
                }
            }

            else
            {
                // With too few credits the search is skipped entirely, and Ajax callers receive
                // only the empty result.
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
				    InitializeElements();
                    retValue = View(ViewName, Model);
                }
            }

            return retValue;		
		}

		/// <summary>
		/// Calls the full overload with the Default perspective and null for every criterion; with
		/// model storage on this clears all the criteria and paging values in the model.
		/// </summary>
		public ActionResult AdvancedSearchAjax()
		{
			return AdvancedSearchAjax( 
				OpportunityDossierManagementPerspectiveEnum.Default, 
				null, 
				(int?)null, 
				(long?)null, 
				(long?)null, 
				(int?)null, 
				(bool?)null, 
				(OpportunityDossierSearchOrderParamDataContract?)null, 
				(bool?)null, 
				null, 
				null, 
				null, 
				null, 
				null, 
				null, 
				null, 
				null, 
				null, 
				null, 
				null, 
				(OpportunityDossierStateDataContract?)null);
		}
		
		/// <summary>
		/// Writes every criterion, including null ones, so a field the request left out clears the
		/// model value; this is the same set of targets that the saved-search copy writes.
		/// </summary>
		protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
		{
			Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
			Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
			Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
			Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
			Model.SearchCriteria.Value.UniqueIdentifier.Value = _advancedSearchAjaxUniqueIdentifier;
			Model.SearchCriteria.Value.Reference.Value = _advancedSearchAjaxReference;
			Model.SearchCriteria.Value.Name.Value = _advancedSearchAjaxName;
			Model.SearchCriteria.Value.Description.Value = _advancedSearchAjaxDescription;
			Model.SearchCriteria.Value.ProcedureProfileLabel.Value = _advancedSearchAjaxProcedureProfileLabel;
			Model.SearchCriteria.Value.ManagingAuthorityCompanyName.Value = _advancedSearchAjaxManagingAuthorityCompanyName;
			Model.SearchCriteria.Value.Location.Value = _advancedSearchAjaxLocation;
			Model.SearchCriteria.Value.ReplySubmissionDeadlineFrom.Value = _advancedSearchAjaxReplySubmissionDeadlineFrom;
			Model.SearchCriteria.Value.ReplySubmissionDeadlineTo.Value = _advancedSearchAjaxReplySubmissionDeadlineTo;
			Model.SearchCriteria.Value.CreateDateFrom.Value = _advancedSearchAjaxCreateDateFrom;
			Model.SearchCriteria.Value.CreateDateTo.Value = _advancedSearchAjaxCreateDateTo;
			Model.SearchCriteria.Value.BaseState.Value = _advancedSearchAjaxBaseState;
		}
		#endregion


    }


	
}
