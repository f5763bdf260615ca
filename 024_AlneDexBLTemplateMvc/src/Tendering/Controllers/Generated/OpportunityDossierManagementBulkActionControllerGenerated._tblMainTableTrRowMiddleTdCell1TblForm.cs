/*
 * Builds opportunity dossier search parameters from the model's criteria, runs the search through
 * the tendering service client, and stores or merges the results into the model's matching-result
 * tree. PerformSearch fills the parameters with FillQueryParameters and calls the service only if
 * ValidateSearchParameters accepts them. RefreshMatchingResultsGrid and WriteFieldsPartial write
 * view elements straight to the HTTP response output. InitializeFieldsPartial builds the form at
 * most once. GetSelectedOpportunityDossiers collects the selected ids and takes their rows out of
 * the result tree.
 */
#pragma warning disable 1591
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System;
	using System.Linq;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.Messages;
	using AlneDex.BLTemplate.Services.Contracts;
	using AlneDex.BLTemplate.Services.Contracts.Tendering;
	using Fenlalio.CommonLibrary.MvcLib.Utilities;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.STS;
	using System.Web.Mvc;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.BLTemplate.Mvc.Tendering.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using AlneDex.Services.Marketplace.Contracts.Tendering;
	using AlneDex.Mvc.Marketplace.Tendering.Models;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using Fenlalio.CommonLibrary.SOA.Helpers;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using System.Web;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Common.Collections;
	
	public abstract partial class OpportunityDossierManagementBulkActionControllerGenerated
		: BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierManagementBulkActionModel>
	{

		/// <summary>
		/// Stays null until InitializeMainTableRowMiddleCell1FormElement runs;
		/// InitializeFieldsPartial tests it for null so the form is built only once.
		/// </summary>
		protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;




		protected virtual void FillQueryParameters(OpportunityDossierSearchQueryParametersDataContract queryPrms)
		{

			// The free-text words are trimmed but, unlike the fields below, are not wrapped in
			// percent wildcards.
			if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
			{
				queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
			}

			// The detailed criteria are copied only when a folder is selected or the advanced
			// parameters are displayed. Otherwise only the words, perspective, ordering, company
			// and paging values are sent.
			if (Model.SelectedFolder.HasValue || (Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value.Value))
			{

			if (Model.SearchCriteria.Value.UniqueIdentifier.HasValue)
			{
				// Each text criterion is trimmed and wrapped in percent signs, so an input of "
				// abc " is sent as "%abc%".
				queryPrms.UniqueIdentifier = string.Format("%{0}%", Model.SearchCriteria.Value.UniqueIdentifier.Value.Trim());
			}

			if (Model.SearchCriteria.Value.Reference.HasValue)
			{
				queryPrms.Reference = string.Format("%{0}%", Model.SearchCriteria.Value.Reference.Value.Trim());
			}

			if (Model.SearchCriteria.Value.Name.HasValue)
			{
				queryPrms.Name = string.Format("%{0}%", Model.SearchCriteria.Value.Name.Value.Trim());
			}

			if (Model.SearchCriteria.Value.Description.HasValue)
			{
				queryPrms.Description = string.Format("%{0}%", Model.SearchCriteria.Value.Description.Value.Trim());
			}

			if (Model.SearchCriteria.Value.ProcedureProfileLabel.HasValue)
			{
				queryPrms.ProcedureProfileLabel = string.Format("%{0}%", Model.SearchCriteria.Value.ProcedureProfileLabel.Value.Trim());
			}

			if (Model.SearchCriteria.Value.ManagingAuthorityCompanyName.HasValue)
			{
				queryPrms.ManagingAuthorityCompanyName = string.Format("%{0}%", Model.SearchCriteria.Value.ManagingAuthorityCompanyName.Value.Trim());
			}

			if (Model.SearchCriteria.Value.Location.HasValue)
			{
				queryPrms.Location = string.Format("%{0}%", Model.SearchCriteria.Value.Location.Value.Trim());
			}

				// The date ranges and the base state are copied without a HasValue check, unlike
				// the text criteria above.
				queryPrms.ReplySubmissionDeadlineFrom = Model.SearchCriteria.Value.ReplySubmissionDeadlineFrom.Value;
				queryPrms.ReplySubmissionDeadlineTo = Model.SearchCriteria.Value.ReplySubmissionDeadlineTo.Value;
				queryPrms.CreateDateFrom = Model.SearchCriteria.Value.CreateDateFrom.Value;
				queryPrms.CreateDateTo = Model.SearchCriteria.Value.CreateDateTo.Value;
				queryPrms.BaseState = Model.SearchCriteria.Value.BaseState.Value;
			}

			// In the Decline perspective the query is limited to dossiers marked not interested
			// that have no submitted replies, whatever the other criteria say.
			if(Model.CurrentPerspective == OpportunityDossierManagementBulkActionPerspectiveEnum.Decline)
			{
				queryPrms.InterestState = AlneDex.Services.Marketplace.Contracts.ProcedureProfile.RelatedPPIStateDataContract.NOT_INTERESTED;
				queryPrms.HasSubmittedReplies = false;
			}

			queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;

			// The company code always comes from the current user context, never from the model.
			queryPrms.CompanyCode = UserContext.CurrentUserContext.CurrentCompanyCode;

			// Paging falls back to positions 1 to 10 when the model has no indexes. A request that
			// sets only StartIndex = 21 is therefore sent with StartIdx 21 and EndIdx 10.
			if (Model.StartIndex.HasValue)
			{
				queryPrms.StartIdx = Model.StartIndex.Value;
			}
			else
			{
				queryPrms.StartIdx = 1L;
			}

			if (Model.EndIndex.HasValue)
			{
				queryPrms.EndIdx = Model.EndIndex.Value;
			}
			else
			{
				queryPrms.EndIdx = 10L;
			}
		}


		protected virtual void RefreshMatchingResultsGrid(int pageNumber)
		{
			this.UpdateCurrentContextUrl();
			// The page number is stored before the form is initialized and the grid state is set,
			// so both steps see the requested page. Only the grid title and the result grid are
			// rendered, for a partial refresh.
			Model.PageNumber.Value = pageNumber;

			InitializeFieldsPartial();

			SetGridState();

			using (HtmlTextWriter output = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(output);
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(output);
			}
		}


		protected virtual void InitializeFieldsPartial()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
			{
				this.InitializeMainTableRowMiddleCell1FormElement();
			}
		}


		/// <summary>
		/// This relies on InitializeFieldsPartial having run first, because the form field is used
		/// without a null check.
		/// </summary>
		protected virtual void WriteFieldsPartial()
		{
			using (HtmlTextWriter output = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowMiddleTdCell1TblForm.Render(output);
			}
		}


		protected virtual void RefreshMessagePanel(MessageType msgType, string msgText)
		{
			// This only queues the message in Messages; nothing is rendered here.
			Messages.Add(new MVCViewMessage() { MessageType = msgType, Text = msgText });
		}


		protected virtual void PerformSearch(bool mantainPreviousValues)
		{
			// SearchExecuted is set before validation, so it stays true even when validation fails
			// and no service call is made.
			Model.SearchExecuted.Value = true;

			using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
			{
				CustomListDataContract<OpportunityDossierSearchQueryResultSetDataContract> queryResult = null;

				var requestMessage = new OpportunityDossierSearchRequestMessage(UserContext.CurrentUserContext);
				requestMessage.QueryParameters = new OpportunityDossierSearchQueryParametersDataContract();

				FillQueryParameters(requestMessage.QueryParameters);

				if (this.ValidateSearchParameters(requestMessage.QueryParameters))
				{
					var response = client.OpportunityDossierSearch(requestMessage);
					queryResult = response.QueryResult;
					if (mantainPreviousValues == false)
					{
						// A new result tree is built from scratch, which discards earlier rows.
						Model.MatchingResult.Value = TenderingModelsAdapter.Transform(null, queryResult);
					}
					else 
					{
						// The new rows are merged into the existing tree, and the returned value
						// is not used.
						TenderingModelsAdapter.Transform(Model.MatchingResult.Value, queryResult);
					}
				}
			}
		}


		protected virtual void GetSelectedOpportunityDossiers(out CustomList<long> selectedIds, out Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierSearchQueryResultSetModelValueNode> remainingResults)
		{
			selectedIds = new CustomList<long>();
			// remainingResults points to the same tree as Model.MatchingResult.Value, so every
			// removal below also changes the model's results.
			remainingResults = Model.MatchingResult.Value;
			
			for (var i = 0; i < Model.OpportunityDossiersSelected.Value.Count(); i++)
			{
				// Each selected id is collected, and then the first result row with that
				// identifier is detached from the tree.
				selectedIds.Add(Model.OpportunityDossiersSelected.Value[i].Value.Value);

					// removing it from the matching result
					remainingResults.RemoveChildNode(Model.MatchingResult.Value.FirstOrDefault(item => item.OpportunityDossierIdentifier.Value == Model.OpportunityDossiersSelected.Value[i].Value.Value));
			}
		}
	}
}
#pragma warning restore 1591
