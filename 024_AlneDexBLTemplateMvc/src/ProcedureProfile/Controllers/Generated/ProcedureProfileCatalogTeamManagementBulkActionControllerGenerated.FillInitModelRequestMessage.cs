/*
 * Runs a paged search grid of procedure teams and bulk service calls on the selected teams. The
 * controller's perspective (Activate, Deactivate or Delete) fixes the State filter.
 * FillQueryParameters builds the search contract from the model's criteria and paging indices, and
 * FillInitModelRequestMessage reuses it for the initial request. SetCommonDefaultModelValues
 * supplies the defaults that UpdateSearchWidget and FillQueryParameters read, so it must run
 * first. Widgets and title spans are rendered straight into the HTTP response output rather than
 * returned as a view.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using System.Configuration;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validations;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Exceptions;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Common.Mvc;
using Fenlalio.CommonLibrary.Common.ExceptionHandling;
using Fenlalio.CommonLibrary.Common.Exceptions;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
	public abstract partial class ProcedureProfileCatalogTeamManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogTeamManagementBulkActionModel>
	{
		protected virtual void FillInitModelRequestMessage(InitProcedureProfileCatalogTeamManagementBulkActionModelRequestMessage req)
		{
			// The State set here is provisional. FillQueryParameters, called at the end, copies
			// any advanced-search State and then sets State again from the same perspective check,
			// so the perspective value is what reaches the request.
			req.InitialSearchParameters = new ProcedureTeamIndexedSearchQueryParametersDataContract();
			if (Model.CurrentPerspective == ProcedureProfileCatalogTeamManagementBulkActionPerspectiveEnum.Activate)
			{
				req.InitialSearchParameters.State = BaseStateDataContract.ACTIVE;
			}
			else if (Model.CurrentPerspective == ProcedureProfileCatalogTeamManagementBulkActionPerspectiveEnum.Deactivate)
			{
				req.InitialSearchParameters.State = BaseStateDataContract.INACTIVE;
			}
			else if (Model.CurrentPerspective == ProcedureProfileCatalogTeamManagementBulkActionPerspectiveEnum.Delete)
			{
				req.InitialSearchParameters.State = BaseStateDataContract.ACTIVE;
			}
			FillQueryParameters(req.InitialSearchParameters);
		}

		protected void SetUpGridTitle()
		{
			// Clears four of the title spans by giving each a fresh StringValueWrapper.
			// SpnGridTitle, which WriteGridTitleFields also renders, keeps its current text.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
		}

		public virtual void SetGridState()
		{
			// A paging style of 0 selects numbered pages and 1 selects infinite scrolling. A null
			// or any other value leaves the grid's current paginator style unchanged.
			if (Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.Value.HasValue)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.Numbered);
			}
			else if (Model.CurrentPagingStyle.Value == 1 && Model.CurrentPagingStyle.Value.HasValue)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.Infinity);
			}
			// Page number and size are applied only when the grid has an active paginator. The
			// size comes from the DefaultGridPageSize app setting, and int.Parse throws if that
			// setting is missing or not an integer.
			if (Model.PageNumber.Value.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
		}

		protected virtual void ResetSearchWidget()
		{
			// The update must come first so that the rendered widget reflects the current
			// advanced-search flag.
			UpdateSearchWidget();
			WriteSearchWidget();
		}

		protected virtual void UpdateSearchWidget()
		{
			// Reading the inner nullable with .Value throws if it is null.
			// SetCommonDefaultModelValues sets the flag to false when the node has no value.
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
		}

		protected virtual void WriteSearchWidget()
		{
			// The widget markup is written into the current response body as part of this call,
			// not deferred to a view.
			using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(writer);
			}
		}

		protected virtual void WriteGridTitleFields()
		{
			using (HtmlTextWriter writer1 = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				// Spans are written in this fixed order, so the friendly search result text always
				// follows the title pieces.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Render(writer1);
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer1);
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Render(writer1);
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Render(writer1);
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Render(writer1);
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Render(writer1);
			}
		}

		protected virtual void SetCommonDefaultModelValues()
		{
			// Each default is applied only when missing, so values posted back keep priority. The
			// first three checks test the node's HasValue, while PageNumber tests the inner
			// nullable.
			if (!Model.DisplayAdvancedParams.HasValue)
			{
				Model.DisplayAdvancedParams.Value = false;
			}
			if (!Model.StartIndex.HasValue)
			{
				Model.StartIndex.Value = 1;
			}
			if (!Model.EndIndex.HasValue)
			{
				// The default window runs from row 1 to the configured page size, e.g. rows 1 to
				// 20 for a setting of 20.
				Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
			if (!Model.PageNumber.Value.HasValue)
			{
				Model.PageNumber.Value = 0;
			}
		}

		protected virtual ActionResult InvokeMultipleProcedureTeamService(ServiceInvoker<AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.ProcedureProfileServiceClient, long> del, string successMsg, string warningMsg)
		{
			// Without a selection node the service is not called and only a warning is shown.
			if (Model.ProcedureTeamsSelected.HasValue)
			{
				NodeBase<ProcedureTeamIndexedSearchQueryResultSetModelValueNode> resultSetNode = null;
				CustomList<long> selectedIds;
				// Collects the selected team ids; the result-set node returned alongside them is
				// not used further here.
				GetSelectedProcedureTeams(out selectedIds, out resultSetNode);
				// The client is disposed whether the delegate returns or throws. If it throws, the
				// steps below are skipped, so the selection and paging indices stay as they were.
				using (AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.ProcedureProfileServiceClient proxy = new AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.ProcedureProfileServiceClient())
				{
					del.Invoke(proxy, selectedIds);
				}
				// After the bulk call the selection is cleared and the paging window is reset to
				// default values before the search is re-run.
				Model.ProcedureTeamsSelected.Value.ClearChildNodes();
				Model.StartIndex.Value = default;
				Model.EndIndex.Value = default;
				PerformSearch(false);
				int totalRecs = default;
				// totalRecs is still at its default of zero when passed to the grid refresh.
				RefreshMatchingResultsGrid(totalRecs);
				RefreshMessagePanel(MessageType.Information, successMsg);
			}
			else
			{
				RefreshMessagePanel(MessageType.Warning, warningMsg);
			}
			// Both branches return an empty result, so the caller gets no view from this method.
			return new EmptyResult();
		}

		protected virtual bool ValidateSearchModel()
		{
			// Fails only when a positive minimum length is configured. In advanced mode the words
			// are optional but, if given, must reach the minimum; in simple mode they are
			// required. With a minimum of 3, simple mode with "ab" fails, while advanced mode with
			// no words passes.
			if (CommonSettings.SimpleSearchMinCharacters > 0 && ((Model.DisplayAdvancedParams.Value.GetValueOrDefault() && Model.SearchCriteria.Value.AllWords2Search.HasValue
				&& Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters) || (!Model.DisplayAdvancedParams.Value.GetValueOrDefault()
				&& (!Model.SearchCriteria.Value.AllWords2Search.HasValue || Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters))))
			{
				return false;
			}
			return true;
		}

		protected virtual void FillQueryParameters(ProcedureTeamIndexedSearchQueryParametersDataContract queryPrms)
		{
			if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
			{
				// Surrounding whitespace is trimmed before the words are sent.
				queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
			}
			// Name, Description, State, OriginSide and TeamDefault are set only when a folder is
			// selected or advanced search is shown; otherwise they stay unset on the contract.
			if (Model.SelectedFolder.HasValue || (Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value.Value))
			{
				if (Model.SearchCriteria.Value.Name.HasValue)
				{
					// The trimmed name is wrapped in percent signs, so " abc " becomes "%abc%";
					// Description is handled the same way.
					queryPrms.Name = String.Format("%{0}%", Model.SearchCriteria.Value.Name.Value.Trim());
				}
				if (Model.SearchCriteria.Value.Description.HasValue)
				{
					queryPrms.Description = String.Format("%{0}%", Model.SearchCriteria.Value.Description.Value.Trim());
				}
				queryPrms.State = Model.SearchCriteria.Value.State.Value;
				queryPrms.OriginSide = Model.SearchCriteria.Value.OriginSide.Value;
				queryPrms.TeamDefault = Model.SearchCriteria.Value.TeamDefault.Value;
			}
			// The perspective overrides any State copied above. Activate and Delete use ACTIVE,
			// Deactivate uses INACTIVE, and any other perspective keeps the copied or unset value.
			if (Model.CurrentPerspective == ProcedureProfileCatalogTeamManagementBulkActionPerspectiveEnum.Activate)
			{
				queryPrms.State = BaseStateDataContract.ACTIVE;
			}
			else if (Model.CurrentPerspective == ProcedureProfileCatalogTeamManagementBulkActionPerspectiveEnum.Deactivate)
			{
				queryPrms.State = BaseStateDataContract.INACTIVE;
			}
			else if (Model.CurrentPerspective == ProcedureProfileCatalogTeamManagementBulkActionPerspectiveEnum.Delete)
			{
				queryPrms.State = BaseStateDataContract.ACTIVE;
			}
			queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;
			// A missing StartIndex node falls back to 1 and a missing EndIndex node falls back to
			// the configured page size. A node that exists but holds null passes null through.
			if (Model.StartIndex.HasValue)
			{
				queryPrms.StartIdx = Model.StartIndex.Value.HasValue ? (long?)Model.StartIndex.Value : null;
			}
			else
			{
				queryPrms.StartIdx = 1;
			}
			if (Model.EndIndex.HasValue)
			{
				queryPrms.EndIdx = Model.EndIndex.Value.HasValue ? (long?)Model.EndIndex.Value : null;
			}
			else
			{
				queryPrms.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
		}
	}
}
