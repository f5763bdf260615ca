/*
 * Handles AJAX requests and model setup for a screen that searches and lists opportunity dossiers.
 * The ordering handler copies each bound search argument into an _advancedSearchAjax field. It
 * then creates the model if needed, processes those fields, applies any requested sort, reruns the
 * search and redraws the matching-results grid. The custom-query paging handler fetches rows again
 * only when the requested page reaches past what is loaded, and then redraws that grid. Model
 * initialization calls the tendering service unless AvoidCallingInitTransaction is set.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Utility;
using Fenlalio.CommonLibrary.MvcLib.Expressions;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class OpportunityDossierManagementControllerGenerated : BusinessLineManagementControllerBase<OpportunityDossierManagementModel>
	{
		/// <summary>
		/// Returns an EmptyResult, so any output the caller sees has to come from the grid refresh
		/// at the end rather than from the returned value.
		/// </summary>
		protected virtual ActionResult ResultListOrderByInternal(string columnId, string sort, Nullable<OpportunityDossierManagementPerspectiveEnum> perspective, string allWords2Search, Nullable<int> pageNumber, Nullable<long> startIdx, Nullable<long> endIdx, Nullable<int> currentPagingStyle, Nullable<bool> displayAdvancedParams, Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierSearchOrderParamDataContract> orderParam, Nullable<bool> searchExecuted, string uniqueIdentifier, string reference, string name, string description, string procedureProfileLabel, string managingAuthorityCompanyName, string location, string replySubmissionDeadlineFrom, string replySubmissionDeadlineTo, string createDateFrom, string createDateTo, Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierStateDataContract> baseState)
		{
			// Initializes AJAX parameter values for bound parameters.
			this._advancedSearchAjaxAllWords2Search = allWords2Search;
			this._advancedSearchAjaxPageNumber = pageNumber;
			this._advancedSearchAjaxStartIdx = startIdx;
			this._advancedSearchAjaxEndIdx = endIdx;
			this._advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
			this._advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			this._advancedSearchAjaxOrderParam = orderParam;
			this._advancedSearchAjaxSearchExecuted = searchExecuted;
			this._advancedSearchAjaxUniqueIdentifier = uniqueIdentifier;
			this._advancedSearchAjaxReference = reference;
			this._advancedSearchAjaxName = name;
			this._advancedSearchAjaxDescription = description;
			this._advancedSearchAjaxProcedureProfileLabel = procedureProfileLabel;
			this._advancedSearchAjaxManagingAuthorityCompanyName = managingAuthorityCompanyName;
			this._advancedSearchAjaxLocation = location;
			// Each date string is parsed with the current culture. A null, empty or unparseable
			// value sets the field to null instead of throwing; for example, "abc" leaves the
			// field null.
			DateTime tempAdvancedSearchAjaxReplySubmissionDeadlineFrom;
			if (DateTime.TryParse(replySubmissionDeadlineFrom, out tempAdvancedSearchAjaxReplySubmissionDeadlineFrom))
			{
				this._advancedSearchAjaxReplySubmissionDeadlineFrom = tempAdvancedSearchAjaxReplySubmissionDeadlineFrom;
			}
			else
			{
				this._advancedSearchAjaxReplySubmissionDeadlineFrom = null;
			}
			DateTime tempAdvancedSearchAjaxReplySubmissionDeadlineTo;
			if (DateTime.TryParse(replySubmissionDeadlineTo, out tempAdvancedSearchAjaxReplySubmissionDeadlineTo))
			{
				this._advancedSearchAjaxReplySubmissionDeadlineTo = tempAdvancedSearchAjaxReplySubmissionDeadlineTo;
			}
			else
			{
				this._advancedSearchAjaxReplySubmissionDeadlineTo = null;
			}
			DateTime tempAdvancedSearchAjaxCreateDateFrom;
			if (DateTime.TryParse(createDateFrom, out tempAdvancedSearchAjaxCreateDateFrom))
			{
				this._advancedSearchAjaxCreateDateFrom = tempAdvancedSearchAjaxCreateDateFrom;
			}
			else
			{
				this._advancedSearchAjaxCreateDateFrom = null;
			}
			DateTime tempAdvancedSearchAjaxCreateDateTo;
			if (DateTime.TryParse(createDateTo, out tempAdvancedSearchAjaxCreateDateTo))
			{
				this._advancedSearchAjaxCreateDateTo = tempAdvancedSearchAjaxCreateDateTo;
			}
			else
			{
				this._advancedSearchAjaxCreateDateTo = null;
			}
			this._advancedSearchAjaxBaseState = baseState;
			// Initializes the model just before it is being used for the current call of controller's action. 
			this._currentPerspective = perspective;
			// The model is built here only when it is not kept in storage and none exists yet.
			// With storage enabled, the existing model is reused.
			if (!ModelStorageEnabled && Model == null)
			{
				if (!this._currentPerspective.HasValue)
				{
					this._currentPerspective = perspective;
				}
				InitializeModel(false, null, null, null);
				// The page name is set after InitializeModel so that it applies to the newly
				// created model.
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Opportunities  Management"));
			}
			
			// This runs after all the _advancedSearchAjax fields above have been assigned, so it
			// sees this request's values.
			ProcessAdvancedSearchAjaxBoundArguments();
			// A non-blank sort clears the start and end indexes, so the search begins again from
			// the first window. GetSortOrder turns the sort string into the order parameter.
			if (!string.IsNullOrWhiteSpace(sort))
			{
				Model.StartIndex.Value = null;
				Model.EndIndex.Value = null;
				Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierSearchOrderParamDataContract>(sort);
			}
			PerformSearch(false);

			InitializeFieldsPartial();
			// A null page number is passed as page 0.
			RefreshMatchingResultsGrid(Model.PageNumber.Value ?? 0);

			return new EmptyResult();

		}

		/// <summary>
		/// Reloads custom query rows only when none are loaded yet, or when the requested end index
		/// goes past both the loaded child count and the current end index, which defaults to 10.
		/// </summary>
		protected virtual ActionResult CustomQueryResultGridGoToPageInternal()
		{
			Nullable<long> customQueryResultGridGoToPageInternalResultEndIdx = Model.SearchCriteria.Value.EndIdx.Value;
			int currentEndIndex = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : 10;
			// For example, with 25 rows loaded, a current end index of 20 and a requested EndIdx
			// of 30, both comparisons hold and a new custom search runs.
			if (Model.CustomQueryResult.Value == null || (customQueryResultGridGoToPageInternalResultEndIdx > Model.CustomQueryResult.Value.ChildNodesCount && customQueryResultGridGoToPageInternalResultEndIdx > currentEndIndex))
			{
				// The start and end are each raised by one before searching; a StartIdx of 20 and
				// an EndIdx of 30 become 21 and 31.
				Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value.Value + 1;
				Model.EndIndex.Value = (int)customQueryResultGridGoToPageInternalResultEndIdx.Value + 1;
				PerformCustomSearch();
			}
			// The grid is redrawn for the current page whether or not new rows were fetched.
			RefreshCustomSearchGrid(Model.PageNumber.Value.Value);

			return new EmptyResult();
		}
		
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult CustomQueryResultGridOrderBy(string columnId, string sort)
		{
			return CustomQueryResultGridOrderByInternal(columnId, sort);
		}
		
		protected override void InitModelInternal()
		{
			if (!this.AvoidCallingInitTransaction)
			{
				InitOpportunityDossierManagementModelResponseMessage response = null;
				// The client is disposed when the using block ends, and the response is kept for
				// FillModel afterwards. FillInitModelRequestMessage can add fields to the request,
				// which carries the current user context.
				using (var client = new TenderingServiceClient())
				{
					var request = new InitOpportunityDossierManagementModelRequestMessage(this.CurrentUserContext);
					FillInitModelRequestMessage(request);
					response = client.InitOpportunityDossierManagementModel(request);
				}
				FillModel(response);
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Opportunities  Management"));
			}
		}
	}
}
