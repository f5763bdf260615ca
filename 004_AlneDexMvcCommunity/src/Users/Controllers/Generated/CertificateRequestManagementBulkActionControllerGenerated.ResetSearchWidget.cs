/*
 * Runs the certificate request search and bulk actions for an MVC controller, working on shared
 * model state such as the advanced-search flag, paging indexes, search criteria, results and
 * selection. A search fills default model values, checks the input, builds query parameters from
 * the criteria and the current perspective, calls the users service and loads the result into the
 * model. The bulk path takes the selected ids, passes them with a service client to a
 * caller-supplied delegate, clears the selection and paging, searches again and redraws the grid
 * from page 0. Rendering methods write control markup straight into the response output rather
 * than returning a view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Configuration;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using Fenlalio.CommonLibrary.Cryptography;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Model;
using Fenlalio.CommonLibrary.MvcLib.Service;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Common.Attributes;
using Fenlalio.CommonLibrary.Exceptions.Base;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controller;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.Receiver.Services.Contracts;


using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Translation;
using Fenlalio.Translator.Mvc.Models;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Community.Users;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.Messages;
using AlneDex.Services.Community.Contracts.Users;


namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	/// <summary>
	/// Operações de pesquisa e de ações em massa sobre pedidos de certificado.
	/// </summary>
	public abstract partial class CertificateRequestManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Users.Models.CertificateRequestManagementBulkActionModel>
	{ // CertificateRequestManagementBulkActionControllerGenerated
		
		/// <summary>
		/// Updates the search widget with the model state and writes it to the response.
		/// </summary>
		protected virtual void ResetSearchWidget()
		{
			// The widget is updated before it is written, so the rendered markup carries the
			// current advanced-search flag.
			UpdateSearchWidget();
			WriteSearchWidget();
		}
		
		
		/// <summary>
		/// Updates the search widget with the most recent model state.
		/// </summary>
		protected virtual void UpdateSearchWidget()
		{
			// Reads the inner nullable with .Value, so DisplayAdvancedParams must already hold a
			// value, as SetCommonDefaultModelValues ensures; an empty one throws
			// InvalidOperationException.
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
		}
		
		
		/// <summary>
		/// Writes the search widget to the response output.
		/// </summary>
		protected virtual void WriteSearchWidget()
		{
			// Markup goes directly to the response stream, so the order of Render calls is the
			// order in the page.
			using (System.Web.UI.HtmlTextWriter tw = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(tw);
				
			} // END using
		}
		
		
		/// <summary>
		/// Writes the grid title fields after a search.
		/// </summary>
		protected virtual void WriteGridTitleFields()
		{
			// The five title spans and the search-result text render in this fixed sequence, one
			// after another in the output.
			using (System.Web.UI.HtmlTextWriter tw = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Render(tw);
				
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(tw);
				
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Render(tw);
				
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Render(tw);
				
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Render(tw);
				
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Render(tw);
				
			} // END using
		}
		
		
		/// <summary>
		/// Prepara o model com os valores default usados por este widget.
		/// </summary>
		protected virtual void SetCommonDefaultModelValues()
		{
			// Each default is applied only when the model has no value, so values already posted
			// by the client are kept.
			if (!Model.DisplayAdvancedParams.HasValue)
			{
				
				Model.DisplayAdvancedParams.Value = false;
				
			}
			
			if (!Model.StartIndex.HasValue)
			{
				
				// StartIndex is one-based, so a fresh model asks for rows starting at the first.
				Model.StartIndex.Value = 1;
				
			}
			
			if (!Model.EndIndex.HasValue)
			{
				
				// Int32.Parse throws if the DefaultGridPageSize setting is missing or not numeric;
				// with a setting of "20" the first request covers rows 1 to 20.
				Model.EndIndex.Value = System.Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
				
			}
			
			if (!Model.PageNumber.Value.HasValue)
			{
				
				// PageNumber is zero-based, unlike StartIndex, so 0 here means the first page.
				Model.PageNumber.Value = 0;
				
			}
			
		}
		
		
		/// <summary>
		/// Invokes the given service operation over the selected certificate requests.
		/// </summary>
		protected virtual System.Web.Mvc.ActionResult InvokeMultipleCertificateRequestService(ServiceInvoker del, string successMsg, string warningMsg)
		{
			// With nothing selected no service call is made, and only the warning message is
			// queued.
			if (Model.CertificateRequestsSelected.HasValue)
			{
				Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Users.Models.CertificateRequestSearchQueryResultSetModelValueNode> remainingResults;
				Fenlalio.CommonLibrary.Collections.CustomList<System.Int64> selectedIds;
				// Fills selectedIds and removes the matching rows from the result node that
				// remainingResults points to.
				GetSelectedCertificateRequests(out selectedIds, out remainingResults);
				
				using (AlneDex.Services.Community.Contracts.Users.UsersServiceClient client = new AlneDex.Services.Community.Contracts.Users.UsersServiceClient())
				{
					
					// The delegate decides which service operation runs; the client is disposed as
					// soon as it returns.
					del(client, selectedIds);
					
				} // END using		
				
				// Selection and paging are cleared so that FillQueryParameters falls back to start
				// index 1 and the configured page size, and PerformSearch(false) replaces the
				// results instead of merging them.
				Model.CertificateRequestsSelected.Value.ClearChildNodes();
				Model.StartIndex.Value = null;
				Model.EndIndex.Value = null;
				PerformSearch(false);
				
				// The grid is redrawn from page 0, because the earlier paging no longer fits the
				// new result set.
				RefreshMatchingResultsGrid((Int32)0);
				RefreshMessagePanel(Fenlalio.CommonLibrary.Messages.MessageType.Normal,successMsg);
			}
			else
			{
				RefreshMessagePanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning,warningMsg);
			}
			// An empty result is returned because all output has already been written to the
			// response or added to Messages.
			return new System.Web.Mvc.EmptyResult();
		}
		
		
		/// <summary>
		/// Validates that the required search input has been filled in.
		/// </summary>
		protected virtual bool ValidateSearchModel()
		{
			// The minimum length applies only when it is positive. With a minimum of 3: simple
			// mode with "ab" or no words fails; advanced mode with no words passes; advanced mode
			// with "ab" fails.
			if (Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters > 0)
			{
				if (Model.DisplayAdvancedParams.Value.GetValueOrDefault() == false && (!Model.SearchCriteria.Value.AllWords2Search.HasValue || Model.SearchCriteria.Value.AllWords2Search.Value.Length < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters))
				{
					return false;
				}
				else if (Model.DisplayAdvancedParams.Value.GetValueOrDefault() == true && Model.SearchCriteria.Value.AllWords2Search.HasValue && Model.SearchCriteria.Value.AllWords2Search.Value.Length < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters)
				{
					return false;
				} // END if
			} // END if
			
			return true;
		}
		
		
		/// <summary>
		/// Preenchimento dos QueryParameters base antes de lançar a query.
		/// </summary>
		protected virtual void FillQueryParameters(AlneDex.Services.Community.Contracts.Users.CertificateRequestSearchQueryParametersDataContract queryPrms)
		{
			if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
			{
				// Free-text words are always sent trimmed, whichever search mode is active.
				queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
			}
			
			// Name, user code, state and dates are sent only when a folder is selected or advanced
			// search is on.
			if (Model.SelectedFolder.HasValue || (Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value.Value == true))
			{ // MetaModelCriteriaForm.
				if (Model.SearchCriteria.Value.Name.HasValue)
				{
					// Wraps the trimmed text in % on both sides, so " Ana " becomes "%Ana%".
					queryPrms.Name = String.Format("%{0}%",Model.SearchCriteria.Value.Name.Value.Trim());
				}
				if (Model.SearchCriteria.Value.Usercode.HasValue)
				{
					queryPrms.Usercode = String.Format("%{0}%",Model.SearchCriteria.Value.Usercode.Value.Trim());
				}
				// State and dates are copied even when empty, so an empty form field clears the
				// matching parameter.
				queryPrms.RequestState = Model.SearchCriteria.Value.RequestState.Value;
				queryPrms.DateFrom = Model.SearchCriteria.Value.DateFrom.Value;
				queryPrms.DateTo = Model.SearchCriteria.Value.DateTo.Value;
			} // END MetaModelCriteriaForm.
			// These checks come after the form criteria, so the accept and reject perspectives
			// override any state chosen in the form and both restrict the search to Assigned
			// requests.
			if (Model.CurrentPerspective == AlneDex.Mvc.Community.Users.Models.CertificateRequestManagementBulkActionPerspectiveEnum.AcceptCertificateRequests)
			{
				queryPrms.RequestState = AlneDex.Services.Community.Contracts.Users.CertificateRequestStateDataContract.Assigned;
			}
			if (Model.CurrentPerspective == AlneDex.Mvc.Community.Users.Models.CertificateRequestManagementBulkActionPerspectiveEnum.RejectCertificateRequests)
			{
				queryPrms.RequestState = AlneDex.Services.Community.Contracts.Users.CertificateRequestStateDataContract.Assigned;
			}
			
			if (Model.CurrentPerspective == AlneDex.Mvc.Community.Users.Models.CertificateRequestManagementBulkActionPerspectiveEnum.RevokeCertificates)
			{
				// The revoke perspective leaves the state alone and sets only the bulk-action
				// flag.
				queryPrms.IsRejectBulkAction = true;
			}
			
			queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;
			// Uses the same fallbacks as SetCommonDefaultModelValues, so a search still runs after
			// the bulk path has set both indexes to null.
			if (Model.StartIndex.HasValue)
			{
				queryPrms.StartIdx = Model.StartIndex.Value;
			}
			else
			{
				queryPrms.StartIdx = 1;
			}
			if (Model.EndIndex.HasValue)
			{
				queryPrms.EndIdx = Model.EndIndex.Value;
			}
			else
			{
				queryPrms.EndIdx = System.Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
		}
		
		
		/// <summary>
		/// Refreshes the result set widget.
		/// </summary>
		protected virtual void RefreshMatchingResultsGrid(Int32 pageNumber)
		{
			UpdateCurrentContextUrl();
			// The page number is stored before the form tree and grid state are prepared and the
			// grid is rendered.
			this.Model.PageNumber.Value = pageNumber;
			
			// Builds the control tree when it is missing, because the spans and grid rendered
			// below belong to it.
			InitializeFieldsPartial();
			SetGridState();
			using (System.Web.UI.HtmlTextWriter tw = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(tw);
				
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(tw);
				
			} // END using
		}
		
		
		/// <summary>
		/// Builds the form's control tree only when the form field is still null, so repeated calls
		/// reuse the controls already built.
		/// </summary>
		protected virtual void InitializeFieldsPartial()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
			{
				InitializeMainTableRowMiddleCell1FormElement();
			}
		}
		
		
		/// <summary>
		/// Renders the whole form table, so the tree must already exist, for example through
		/// InitializeFieldsPartial.
		/// </summary>
		protected virtual void WriteFieldsPartial()
		{
			using (System.Web.UI.HtmlTextWriter tw = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				
				_tblMainTableTrRowMiddleTdCell1TblForm.Render(tw);
				
			} // END using
		}
		
		
		protected virtual void RefreshMessagePanel(Fenlalio.CommonLibrary.Messages.MessageType msgType,string msgText)
		{
			// Only appends to Messages; nothing is rendered here, so several calls in one request
			// add up.
			this.Messages.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewMessage{MessageType=msgType, Text=msgText});
		}
		
		
		/// <summary>
		/// Executa query.
		/// </summary>
		protected virtual void PerformSearch(bool mantainPreviousValues)
		{
			// The flag is set before validation, so it stays true even when invalid parameters
			// stop the search below.
			Model.SearchExecuted.Value = true;
			using (AlneDex.Services.Community.Contracts.Users.UsersServiceClient client = new AlneDex.Services.Community.Contracts.Users.UsersServiceClient())
			{
				Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.CertificateRequestSearchQueryResultSetDataContract> qrySetDC = null;
				
				AlneDex.Services.Community.Contracts.Users.CertificateRequestSearchRequestMessage certificateRequestSearchRqMsg = new AlneDex.Services.Community.Contracts.Users.CertificateRequestSearchRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
				certificateRequestSearchRqMsg.QueryParameters = new AlneDex.Services.Community.Contracts.Users.CertificateRequestSearchQueryParametersDataContract();
				FillQueryParameters(certificateRequestSearchRqMsg.QueryParameters);
				// When validation fails, no service call is made and MatchingResult keeps its
				// earlier value.
				if (!ValidateSearchParameters(certificateRequestSearchRqMsg.QueryParameters)) return;
				
				AlneDex.Services.Community.Contracts.Users.CertificateRequestSearchResponseMessage certificateRequestSearchRsMsg = client.CertificateRequestSearch(certificateRequestSearchRqMsg);
				
				qrySetDC = certificateRequestSearchRsMsg.QueryResult;
				
				// With false the adapter is given null, so the new page becomes the whole result;
				// with true it is given the current result node along with the new page.
				if (!mantainPreviousValues)
				{
					Model.MatchingResult.Value = AlneDex.Mvc.Community.Users.Models.UsersModelsAdapter.Transform((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Users.Models.CertificateRequestSearchQueryResultSetModelValueNode>)null,qrySetDC);
				}
				else
				{
					Model.MatchingResult.Value = AlneDex.Mvc.Community.Users.Models.UsersModelsAdapter.Transform(Model.MatchingResult.Value,qrySetDC);
				}
				
			}
		}
		
		/// <summary>
		/// Fetches the list of selected items in the grid.
		/// </summary>
		protected virtual void GetSelectedCertificateRequests(out Fenlalio.CommonLibrary.Collections.CustomList<long> selectedIds, out Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Users.Models.CertificateRequestSearchQueryResultSetModelValueNode> remainingResults)
		{
			// Each selected entry adds its id to selectedIds and removes the result row that has
			// the same id.
			selectedIds = new CustomList<long>();
			remainingResults = Model.MatchingResult.Value;
			for (int i = 0; i < Model.CertificateRequestsSelected.Value.Count();i++)
			{
				selectedIds.Add(Model.CertificateRequestsSelected.Value[i].Value.Value);
				remainingResults.RemoveChildNode(Model.MatchingResult.Value.FirstOrDefault(m => (m.Value.Id.Value == Model.CertificateRequestsSelected.Value[i].Value)));
			}
		}
		
		
		
		
	} // END CertificateRequestManagementBulkActionControllerGenerated
	
	
} // END AlneDex.Mvc.Community.Users.Controllers.Generated Namespace
