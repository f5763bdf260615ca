/*
 * Drives the search grid and bulk actions of a procedure profile catalog management page by
 * reading paging, search and selection values from Model and pushing them into the result grid,
 * the search widget and the query contract. Rendered fragments are written straight to the
 * response output. A bulk action goes through InvokeMultipleProcedureProfileCatalogService, which
 * calls a supplied delegate with a service client and the selected ids, clears the selection,
 * reruns the search and re-renders the grid at page zero before queuing a message. Several methods
 * parse the DefaultGridPageSize app setting, which must hold an integer.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.Controller;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;
using AlneDex.BLTemplate.Mvc.Models;
using AlneDex.Services.Community.Contracts.Services;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community.Controllers;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Services.Marketplace.Contracts;
using System.ServiceModel;
using Fenlalio.ReferenceData.Mvc.Client;
using System.Configuration;
using Fenlalio.CommonLibrary.MetaModels;
using System.Xml.Xsl;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System.Web.UI;
using System.ServiceModel.Channels;
using Fenlalio.CommonLibrary.Translator;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
	public abstract partial class ProcedureProfileCatalogManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileCatalogManagementBulkActionModel>
	{
		public virtual void SetGridState()
		{
			int? paginatorStyle = Model.CurrentPagingStyle.Value;
			// The HasValue check keeps a null style, which GetValueOrDefault turns into 0, from
			// matching whichever enum member has value 0. A style that is neither Pages nor
			// MoreButton leaves the grid's current style unchanged.
			if (paginatorStyle.GetValueOrDefault() == (int)PaginatorStyleType.Pages && paginatorStyle.HasValue)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.Pages);
			}
			else
			{
				paginatorStyle = Model.CurrentPagingStyle.Value;
				if (paginatorStyle.GetValueOrDefault() == (int)PaginatorStyleType.MoreButton && paginatorStyle.HasValue)
				{
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.MoreButton);
				}
			}
			int? pageNumber = Model.PageNumber.Value;
			// The page is applied only when the model has a page number and the grid has an active
			// paginator.
			if (pageNumber.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
				// The page size is reset from configuration on every call, so any other size on
				// the paginator is overwritten.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
		}

		protected virtual void ResetSearchWidget()
		{
			// Update must run before Write so the rendered widget reflects the current
			// advanced-search flag.
			UpdateSearchWidget();
			WriteSearchWidget();
		}

		protected virtual void UpdateSearchWidget()
		{

			// DisplayAdvancedParams must already hold a value, since reading Value of an empty
			// nullable throws. SetCommonDefaultModelValues supplies false when it is missing.
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
		}

		protected virtual void WriteSearchWidget()
		{
			using (HtmlTextWriter htmlWriter = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(htmlWriter);
			}
		}

		protected virtual void WriteGridTitleFields()
		{
			// The spans are written in this order, and that order is their order in the response.
			using (HtmlTextWriter htmlWriter = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Render(htmlWriter);
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(htmlWriter);
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Render(htmlWriter);
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Render(htmlWriter);
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Render(htmlWriter);
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Render(htmlWriter);
			}
		}

		protected virtual void SetCommonDefaultModelValues()
		{

			// Only missing values are filled, so values posted by the client survive. With a page
			// size of 20, a fresh model gets StartIndex 1, EndIndex 20 and page 0.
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
				Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}

			if (!Model.PageNumber.Value.HasValue)
			{
				Model.PageNumber.Value = 0;
			}
		}

		protected virtual ActionResult InvokeMultipleProcedureProfileCatalogService(ServiceInvoker del, string successMsg, string warningMsg)
		{
			// With nothing selected, no service call is made and only the warning message is
			// queued.
			if (Model.ProcedureProfileCatalogsSelected.HasValue)
			{
				NodeBase<ProcedureProfileCatalogIndexedSearchQueryResultSetModelValueNode> foundResultSet;
				CustomList<long> ProcedureProfileCatalogIds;
				GetSelectedProcedureProfileCatalogs(out ProcedureProfileCatalogIds, out foundResultSet);
				// The client lives only for the delegate call and is disposed once the delegate
				// returns.
				using (AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.ProcedureProfileServiceClient serviceClient = new AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.ProcedureProfileServiceClient())
				{
					del(serviceClient, ProcedureProfileCatalogIds);
				}

				// Clearing the selection stops the next request from acting on the same ids again.
				Model.ProcedureProfileCatalogsSelected.Value.ClearChildNodes();
				// Nulling both indexes makes FillQueryParameters fall back to 1 and the configured
				// page size, so the new search returns the first page.
				Model.StartIndex.Value = null;
				Model.EndIndex.Value = null;

				PerformSearch(false);
				int pageNumber = 0;

				RefreshMatchingResultsGrid(pageNumber);

				RefreshMessagePanel(MessageType.INFO, successMsg);
			}
			else
			{
				RefreshMessagePanel(MessageType.WARNING, warningMsg);
			}

			// The grid and messages are already written or queued, so no view is returned.
			return new EmptyResult();
		}

		protected virtual bool ValidateSearchModel()
		{
			// A minimum of zero or less turns validation off.
			if (CommonSettings.SimpleSearchMinCharacters > 0)
			{
				// In advanced mode, empty text passes and only text that is present but too short
				// fails. In simple mode, which includes a null flag, missing text also fails. For
				// example, with a minimum of 3, simple mode with "ab" returns false, while
				// advanced mode with no words returns true.
				if (
					((Model.DisplayAdvancedParams.Value == true) && Model.SearchCriteria.Value.AllWords2Search.HasValue
					&& (Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters))
					||
					(!Model.DisplayAdvancedParams.Value.GetValueOrDefault()
					&& ((!Model.SearchCriteria.Value.AllWords2Search.HasValue)
					|| (Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters))))
				{
					return false;

				}

			}
			return true;
		}

		protected virtual void FillQueryParameters(ProcedureProfileCatalogIndexedSearchQueryParametersDataContract queryPrms)
		{
			if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
			{
				queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
			}

			// The detailed filters are sent only when a folder is selected or the advanced
			// parameters are shown. Otherwise only the free text, the order and the index range
			// reach the query.
			if (Model.SelectedFolder.HasValue || (Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value.Value))
			{
				if (Model.SearchCriteria.Value.Name.HasValue)
				{
					// The trimmed name is wrapped in percent signs for a contains match, so " pump
					// " becomes "%pump%".
					queryPrms.Name = string.Format("%{0}%", Model.SearchCriteria.Value.Name.Value.Trim());
				}
				queryPrms.State = Model.SearchCriteria.Value.State.Value;
				queryPrms.CatalogVersion = Model.SearchCriteria.Value.CatalogVersion.Value;
				queryPrms.DocumentsCatalogVersion = Model.SearchCriteria.Value.DocumentsCatalogVersion.Value;
				queryPrms.CreateDateFrom = Model.SearchCriteria.Value.CreateDateFrom.Value;
				queryPrms.CreateDateTo = Model.SearchCriteria.Value.CreateDateTo.Value;
			}

			queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;

			// A missing start index falls back to 1, and a missing end index falls back to the
			// configured page size.
			queryPrms.StartIdx = Model.StartIndex.HasValue ? (long?)Model.StartIndex.Value : 1;

			queryPrms.EndIdx = Model.EndIndex.HasValue ? (long?)Model.EndIndex.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
		}

		protected virtual void RefreshMatchingResultsGrid(int pageNumber)
		{
			UpdateCurrentContextUrl();
			// The page number is stored before SetGridState so the paginator picks it up.
			Model.PageNumber.Value = pageNumber;

			// This makes sure the grid field exists before SetGridState and Render use it.
			InitializeFieldsPartial();
			SetGridState();

			using (HtmlTextWriter htmlWriter = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				// Only the grid title and the grid itself are written, not the whole form.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(htmlWriter);
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(htmlWriter);
			}
		}

		protected virtual void InitializeFieldsPartial()
		{
			// The form is built lazily once, and later calls reuse the existing element tree.
			if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
			{
				InitializeMainTableRowMiddleCell1FormElement();
			}
		}

		protected virtual void WriteFieldsPartial()
		{
			using (HtmlTextWriter htmlWriter = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{

				_tblMainTableTrRowMiddleTdCell1TblForm.Render(htmlWriter);
			}
		}

		protected virtual void RefreshMessagePanel(MessageType msgType, String msgText)
		{
			// The message is only added to Messages here and is not rendered by this method.
			Messages.Add(new MVCViewMessage()
			{
				MessageType = msgType,
				Text = msgText
			});
		}
	}
}
