/*
 * Writes parts of the email-content management page straight into the HTTP response, and runs two
 * kinds of search that store their results on the model. PerformSearch marks the search as
 * executed and builds indexed-search parameters from the model's criteria through
 * FillQueryParameters. If ValidateSearchParameters accepts them, it calls the events service and
 * replaces or combines the model's matching result. PerformCustomSearch runs the selected folder's
 * stored query through the query builder service, paged by the model's start and end index.
 * RefreshMatchingResultsGrid stores the requested page number, re-initializes fields and grid
 * state, then writes only the grid title and the result grid.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.UI;
using System.Linq;
using System.ServiceModel;
using System.Web.Mvc;
using System.Web.SessionState;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Contracts.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Logging;
using Fenlalio.CommonLibrary.MvcLib.ReferenceData;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.Properties;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts;
using StarterSTSLib;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
	public abstract partial class EmailContentManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Events.Models.EmailContentManagementModel>
	{
		/// <summary>
		/// Renders the fields that serve as the title.
		/// </summary>
		public virtual void RenderTitleFields()
		{
			// The writer wraps Response.Output, so the title cell and then the search-friendly
			// text are emitted directly into the response in that order.
			using (HtmlTextWriter textWriter = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(textWriter);
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(textWriter);
			}
		}
		
		
		/// <summary>
		/// Performs the search and updates the matching result.
		/// </summary>
		/// <param name="mantainPreviousValues">if set to false the previous matching results are discarded.</param>
		public virtual void PerformSearch(bool mantainPreviousValues)
		{
			// This is set before validation, so it is true even when validation rejects the
			// parameters and no service call is made.
			this.Model.SearchExecuted.Value = true;
			
			using (EventsServiceClient proxy = new EventsServiceClient())
			{
				// This stays null when validation fails, and in that case MatchingResult is left
				// untouched.
				CustomListDataContract<EmailContentIndexedSearchQueryResultSetDataContract> foundContent = null;
				
				EmailContentIndexedSearchRequestMessage emailContentIndexedSearchRequest =
					new EmailContentIndexedSearchRequestMessage(UserContext.CurrentUserContext);
				emailContentIndexedSearchRequest.QueryParameters = new EmailContentIndexedSearchQueryParametersDataContract();
				// The parameters are filled before validation, so the check sees trimmed,
				// wildcard-wrapped values and defaulted paging indices.
				FillQueryParameters(emailContentIndexedSearchRequest.QueryParameters);
				
				if (ValidateSearchParameters(emailContentIndexedSearchRequest.QueryParameters))
				{
					EmailContentIndexedSearchResponseMessage emailContentIndexedSearchResponse = proxy.EmailContentIndexedSearch(emailContentIndexedSearchRequest);
					
					foundContent = emailContentIndexedSearchResponse.QueryResult;
					
					// When this is false, null is passed so the adapter builds the result from the
					// new response alone. When it is true, the current result is handed to the
					// adapter together with the new rows.
					if (!mantainPreviousValues)
					{
						this.Model.MatchingResult.Value = EventsModelsAdapter.Transform(null, foundContent);
					}
					else
					{
						this.Model.MatchingResult.Value = EventsModelsAdapter.Transform(this.Model.MatchingResult.Value, foundContent);
					}
				}
			} // proxy
		}
		
		
		/// <summary>
		/// Performs the custom search and updates the values of the custom query result.
		/// </summary>
		protected virtual void PerformCustomSearch()
		{
			// The selected folder's result columns are copied to the model first, because the
			// request's columns are then built from that model value. The selected folder and its
			// query are expected to have values.
			this.Model.CustomQueryColumns.Value = this.Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;
			
			using (QuerybuilderServiceClient proxy = new QuerybuilderServiceClient())
			{
				ExecuteQueryRequestMessage executeQueryRequestMessage = new ExecuteQueryRequestMessage(this.CurrentUserContext);
				executeQueryRequestMessage.Columns = QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryColumns.Value);
				executeQueryRequestMessage.QueryText = this.Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;
				executeQueryRequestMessage.HasPagingLogic = true;
				// Unlike FillQueryParameters, no default is applied here, so StartIndex and
				// EndIndex must already hold values.
				executeQueryRequestMessage.StartIndex = this.Model.StartIndex.Value.Value;
				executeQueryRequestMessage.EndIndex = this.Model.EndIndex.Value.Value;
				
				ExecuteQueryResponseMessage executeQueryResponseMessage = proxy.ExecuteQuery(executeQueryRequestMessage);
				
				// Fetch results.
				QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryResult.Value, executeQueryResponseMessage.QueryResult);
			} // proxy
		}
		
		
		/// <summary>
		/// Validate the search parameters;
		/// </summary>
		/// <returns>true if the validation succeded; false otherwise</returns>
		protected virtual bool ValidateSearchModel()
		{
			// A minimum of zero or less turns the length check off, and the model then always
			// validates.
			if (CommonSettings.SimpleSearchMinCharacters > 0)
			{
				// Because && binds tighter than ||, this reads as two cases. In advanced mode, the
				// words may be left empty but are rejected if given and shorter than the minimum.
				// In simple mode, the words are rejected if they are absent or too short. For
				// example, with a minimum of 3, "ab" fails in both modes, and no value fails only
				// in simple mode.
				if (this.Model.DisplayAdvancedParams.Value == true &&
				    this.Model.SearchCriteria.Value.AllWords2Search.HasValue &&
				    this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters ||
				    (this.Model.DisplayAdvancedParams.Value != true &&
				     (!this.Model.SearchCriteria.Value.AllWords2Search.HasValue ||
				      this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)))
				{
					return false;
				}
			}
			
			return true;
		}
		
		
		/// <summary>
		/// Fills the query parameters with the values from the form.
		/// </summary>
		/// <param name="queryPrms">The query params.</param>
		protected virtual void FillQueryParameters(AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentIndexedSearchQueryParametersDataContract queryPrms)
		{
			if (this.Model.SearchCriteria.Value.AllWords2Search.HasValue)
			{
				queryPrms.AllWords2Search = this.Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
			}
			
			// The detailed criteria are sent only when a folder is selected or the advanced
			// parameters are shown. Otherwise only the words, the ordering and the paging are
			// filled.
			if (this.Model.SelectedFolder.HasValue ||
			    (this.Model.DisplayAdvancedParams.HasValue && this.Model.DisplayAdvancedParams.Value.Value))
			{
				if (this.Model.SearchCriteria.Value.Name.HasValue)
				{
				    // Each trimmed text value is wrapped in percent signs in SQL LIKE style, so "
				    // foo " becomes "%foo%".
				    queryPrms.Name = string.Format("%{0}%", this.Model.SearchCriteria.Value.Name.Value.Trim());
				}
				if (this.Model.SearchCriteria.Value.Description.HasValue)
				{
				    queryPrms.Description = string.Format("%{0}%", this.Model.SearchCriteria.Value.Description.Value.Trim());
				}
				if (this.Model.SearchCriteria.Value.BodyHTMLCode.HasValue)
				{
				    queryPrms.BodyHTMLCode = string.Format("%{0}%", this.Model.SearchCriteria.Value.BodyHTMLCode.Value.Trim());
				}
				if (this.Model.SearchCriteria.Value.TemplateName.HasValue)
				{
				    queryPrms.TemplateName = string.Format("%{0}%", this.Model.SearchCriteria.Value.TemplateName.Value.Trim());
				}
				if (this.Model.SearchCriteria.Value.Language.HasValue)
				{
				    queryPrms.Language = string.Format("%{0}%", this.Model.SearchCriteria.Value.Language.Value.Trim());
				}
				if (this.Model.SearchCriteria.Value.TitleHTMLCode.HasValue)
				{
				    queryPrms.TitleHTMLCode = string.Format("%{0}%", this.Model.SearchCriteria.Value.TitleHTMLCode.Value.Trim());
				}

                                // Both dates are copied unconditionally inside this block,
                                // including when they are empty.
                                queryPrms.CreateDate = this.Model.SearchCriteria.Value.CreateDate.Value;
                                queryPrms.VersionDate = this.Model.SearchCriteria.Value.VersionDate.Value;
			}
			
            // The ordering is always copied, whatever the mode.
            queryPrms.OrderParam = this.Model.SearchCriteria.Value.OrderParam.Value;
			
			if (this.Model.StartIndex.HasValue)
			{
				queryPrms.StartIdx = (long?)this.Model.StartIndex.Value;
			}
			else
			{
				// Without a stored index, paging starts at row 1.
				queryPrms.StartIdx = 1;
			}
			
			if (this.Model.EndIndex.HasValue)
			{
				queryPrms.EndIdx = (long?)this.Model.EndIndex.Value;
			}
			else
			{
				// The default end index comes from the DefaultGridPageSize app setting. int.Parse
				// throws if that setting is missing or not a number. For example, a value of 20
				// gives rows 1 to 20.
				queryPrms.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
				
		}
		
		
		/// <summary>
		/// Refreshes the matching results grid.
		/// </summary>
		public virtual void RefreshMatchingResultsGrid(int pageNumber)
		{			
			this.UpdateCurrentContextUrl();
			            
            				
            // The page number is stored before the field initialization and the grid-state step
            // run.
            this.Model.PageNumber.Value = pageNumber;
        
			InitializeFieldsPartial();
			
			SetGridState();
			
			using (HtmlTextWriter textWriter = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
			{
				// Only the grid title span and the result grid are written, so the response
				// carries just the refreshed grid region.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(textWriter);
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(textWriter);
			}
		}
	}      
}
