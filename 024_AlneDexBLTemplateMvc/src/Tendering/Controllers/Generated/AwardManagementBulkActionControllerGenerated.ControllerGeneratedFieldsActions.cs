/*
 * Controller actions for bulk operations on awards: they fill default paging values, check the
 * free-text search term, turn the model's criteria into an award search request and run it against
 * the tendering service. Action handlers write HTML fragments (the grid title and result grid, or
 * the whole form) straight to the response output and queue messages. A bulk action collects the
 * selected award ids, passes them to a caller-supplied service delegate, then clears the
 * selection, repeats the search from the first rows and redraws the grid at page 0.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Services.Marketplace.Contracts.Tendering.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Generated;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.STS;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Marketplace.Contracts.Common;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Entities;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Provides common grid model actions and resources such as getting and setting field values (view model updates during postbacks), send and write returns to postback with a HTML string which will update the view DOM
    /// </summary>
    public abstract partial class AwardManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AwardManagementBulkActionModel>
    {
        #region Properties

        #endregion

        #region Controller Generated Fields Actions
     	#region DefaultValues
        
        /// <summary>
        /// Set default values for controller initialize
        /// </summary>
        protected virtual void SetCommonDefaultModelValues()
        {
            // Advanced Params
            if (!Model.DisplayAdvancedParams.HasValue)
            {
                Model.DisplayAdvancedParams.Value = false;
            }
            
            // Start index
            if (!Model.StartIndex.HasValue)
            {
                Model.StartIndex.Value = 1;
            }
            
            // End index
            if (!Model.EndIndex.HasValue)
            {
                // int.Parse throws when the DefaultGridPageSize app setting is missing or not
                // numeric; the same setting gives the default row count in FillQueryParameters.
                Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            
            // Page number
            if (!Model.PageNumber.Value.HasValue)
            {
                Model.PageNumber.Value = 0;
            }
        }

        #endregion

		#region Methods

		/// <summary>
		/// Returns an EmptyResult because its output is the grid HTML already written to the
		/// response. The message is queued with successMsg when a selection exists and with
		/// warningMsg as an error otherwise; the delegate receives an open service client and the
		/// selected ids.
		/// </summary>
		protected virtual ActionResult InvokeMultipleAwardService(ServiceInvoker del, string successMsg, string warningMsg)
		{
			if (Model.AwardsSelected.HasValue)
			{
				NodeBase<AwardSearchQueryResultSetModelValueNode>  remainingResults;

				CustomList<long> selectedIds;
				GetSelectedAwards(out selectedIds, out remainingResults);

				using (var client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
				{
					del(client, selectedIds);
				}
				
				// The ids were already sent, so the selection is emptied and the paging window
				// reset. When StartIndex and EndIndex hold no value, FillQueryParameters sends
				// rows 1 to DefaultGridPageSize.
				Model.AwardsSelected.Value.ClearChildNodes();
				Model.StartIndex.Value = null;
				Model.EndIndex.Value = null;

				// Passing false replaces MatchingResult with the new result set instead of merging
				// into it.
				PerformSearch(false);
				RefreshMatchingResultsGrid(0);
				RefreshMessagePanel(MessageType.Information, successMsg);
			}
			else
			{
				RefreshMessagePanel(MessageType.Error, warningMsg);
			}

			return new EmptyResult();
		}

		/// <summary>
		/// Validated the search form model
		/// </summary>
		/// <returns>False if it's not valid, True if it's valid</returns>
		protected virtual bool ValidateSearchModel()
		{
			// A minimum of zero or less turns the length check off. With a minimum of 3: simple
			// mode with "ab" or no text fails; advanced mode with no text passes, but "ab" fails.
			if(CommonSettings.SimpleSearchMinCharacters > 0)
			{
				if ((Model.DisplayAdvancedParams.Value.GetValueOrDefault() && Model.SearchCriteria.Value.AllWords2Search.HasValue && Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)
					|| (!Model.DisplayAdvancedParams.Value.GetValueOrDefault() && (!Model.SearchCriteria.Value.AllWords2Search.HasValue || Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)))
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Populate the query parameters
		/// </summary>
		/// <param name="queryPrms">
		/// Parameters
		/// </param>
		protected virtual void FillQueryParameters(AwardSearchQueryParametersDataContract queryPrms)
		{
            // ALL WORDS
            if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
			{
				queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
			}
			// Advanced Params
			if (Model.SelectedFolder.HasValue || (Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value.Value))
			{
				// UNIQUE IDENTIFIER
				if (Model.SearchCriteria.Value.UniqueIdentifier.HasValue)
				{
					// Identifiers are trimmed and wrapped in % on both sides, so " AB12 " is sent
					// as "%AB12%".
					queryPrms.UniqueIdentifier = string.Format("%{0}%", Model.SearchCriteria.Value.UniqueIdentifier.Value.Trim());
				}
				// BUYER DOSSIER UNIQUE IDENTIFIER
				if (Model.SearchCriteria.Value.BuyerDossierUniqueIdentifier.HasValue)
				{
					queryPrms.BuyerDossierUniqueIdentifier = string.Format("%{0}%", Model.SearchCriteria.Value.BuyerDossierUniqueIdentifier.Value.Trim());
				}
				// REQUEST UNIQUE IDENTIFIER
				if (Model.SearchCriteria.Value.RequestUniqueIdentifier.HasValue)
				{
					queryPrms.RequestUniqueIdentifier = string.Format("%{0}%", Model.SearchCriteria.Value.RequestUniqueIdentifier.Value.Trim());
				}
				queryPrms.CreateDateFrom = Model.SearchCriteria.Value.CreateDateFrom.Value;
				queryPrms.CreateDateTo = Model.SearchCriteria.Value.CreateDateTo.Value;
			}
			// The Cancel perspective limits results to cancelled, manually created awards. The
			// user and company codes set here are set again just below for every perspective.
			if(Model.CurrentPerspective == BLTemplate.Mvc.Tendering.Models.AwardManagementBulkActionPerspectiveEnum.Cancel)
			{
				queryPrms.BaseState = AwardStateDataContract.Cancelled;
				queryPrms.OnlyManualAwards = true;
				queryPrms.UserCode = UserContext.CurrentUserContext.UserCode;
				queryPrms.LoggedCompanyCode = UserContext.CurrentUserContext.CurrentCompanyCode;
			}
            queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;
			// USERCODE
			queryPrms.UserCode = UserContext.CurrentUserContext.UserCode;
			// ENTERPRISECODE
			queryPrms.LoggedCompanyCode = UserContext.CurrentUserContext.CurrentCompanyCode;
			// START INDEX
			if (Model.StartIndex.HasValue)
			{
				// With no paging values on the model, the first DefaultGridPageSize rows are
				// requested, starting at index 1.
				queryPrms.StartIdx = Model.StartIndex.Value;
			}
			else
			{
				queryPrms.StartIdx = 1;
			}
			// END INDEX
			if (Model.EndIndex.HasValue)
			{
				queryPrms.EndIdx = Model.EndIndex.Value;
			}
			else
			{
				queryPrms.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}			

		}

		/// <summary>
		/// The form elements must exist before SetGridState and the render calls, so
		/// InitializeFieldsPartial runs first. Only the grid title and the grid are written, not
		/// the whole form.
		/// </summary>
		protected virtual void RefreshMatchingResultsGrid(int pageNumber)
		{
		   UpdateCurrentContextUrl();
			Model.PageNumber.Value = pageNumber;
			InitializeFieldsPartial();
            SetGridState();
			using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(writer);
			}
		}

		protected virtual void InitializeFieldsPartial()
		{
			// Builds the form element tree only once per controller instance; later calls reuse
			// the existing elements.
			if(_tblMainTableTrRowMiddleTdCell1TblForm == null)
			{
				InitializeMainTableRowMiddleCell1FormElement();
			}
		}		

		/// <summary>
		/// Expects InitializeFieldsPartial to have run, since it renders the form field without
		/// building it first.
		/// </summary>
		protected virtual void WriteFieldsPartial()
		{
			using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowMiddleTdCell1TblForm.Render(writer);
			}
		}

		protected virtual void RefreshMessagePanel(MessageType msgType, string msgText)
		{
		    // Only queues the message; nothing is written to the response here.
		    Messages.Add(new MVCViewMessage() { MessageType = msgType, Text = msgText});
		}

        protected virtual void PerformSearch(bool mantainPreviousValues)
        {
            // Set before validation, so the model reports a search as executed even when the
            // parameters are rejected and MatchingResult is left unchanged.
            Model.SearchExecuted.Value = true;

			using (var proxy = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
			{
                CustomListDataContract<AwardSearchQueryResultSetDataContract> queryResult = null;
                AwardSearchRequestMessage msg = new AwardSearchRequestMessage(UserContext.CurrentUserContext);
                msg.QueryParameters = new AwardSearchQueryParametersDataContract();
                FillQueryParameters(msg.QueryParameters);

				if(ValidateSearchParameters(msg.QueryParameters))
				{
                    var response = proxy.AwardSearch(msg);
                    queryResult = response.QueryResult;
					// False builds a new result model from the response; true transforms the
					// response into the existing MatchingResult.
					if(!mantainPreviousValues)
					{
                        Model.MatchingResult.Value = TenderingModelsAdapter.Transform(null, queryResult);
					}
					else
					{
                        TenderingModelsAdapter.Transform(Model.MatchingResult.Value, queryResult);
					}
				}
			}
        }

		/// <summary>
		/// For each selected entry, its id is added to selectedIds and the first result node with
		/// the same Id is removed from remainingResults. remainingResults starts as the model's
		/// MatchingResult.
		/// </summary>
		protected virtual void GetSelectedAwards(out CustomList<long> selectedIds, out NodeBase<AwardSearchQueryResultSetModelValueNode>  remainingResults)
		{
			selectedIds = new CustomList<long>();
			remainingResults = Model.MatchingResult.Value;
			for (int i = 0; i < Model.AwardsSelected.Value.Count(); i++)
			{
				int pageNumber = Model.PageNumber.Value.Value;
				int pageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

				selectedIds.Add(Model.AwardsSelected.Value[i].Value.Value);
				remainingResults.RemoveChildNode(Model.MatchingResult.Value.FirstOrDefault(x => x.Value.Id.Value == Model.AwardsSelected.Value[i].Value.Value));
			}
		}
		#endregion
		#endregion
    }
}
