/*
 * Part of a partial controller for a bulk-action screen that searches administrative dossier
 * templates and runs one service operation over the selected ones. PerformSearch builds a query
 * from the Model through FillQueryParameters, calls the service and stores the adapted rows in
 * Model.MatchingResult. RefreshMatchingResultsGrid then builds the view elements if needed,
 * applies paging with SetGridState and writes the title and grid straight into the response.
 * InvokeMultipleAdministrativeDossierTemplateService chains these after its own service call, so a
 * bulk action always ends with a fresh first page of results. The Model and the view element
 * fields are shared state, and each Write method emits HTML in call order.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.SOA.Common;
using Fenlalio.CommonLibrary.IO;
using Fenlalio.CommonLibrary.Utils;
using Fenlalio.CommonLibrary.Data;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Constants;
using Fenlalio.CommonLibrary.Resources;
using Fenlalio.Translator.Services.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Session;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using AlneDex.Mvc.Community.Administrativedocuments.Models.Generated;
using AlneDex.Mvc.Community.Administrativedocuments.Controllers;
using AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
	/// <summary>
	/// Controller generated for AdministrativeDossierTemplateManagementBulkActionModel.
	/// </summary>	    
	public abstract partial class AdministrativeDossierTemplateManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdministrativeDossierTemplateManagementBulkActionModel>
	{
		#region Controls

		/// <summary>
		/// Root table of the form; InitializeFieldsPartial treats a null value here as meaning the
		/// view elements have not yet been built.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
		/// <summary>
		/// Result grid; SetGridState configures its paging, and RefreshMatchingResultsGrid renders
		/// it.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
		#endregion

		#region Setters 

		/// <summary>
		/// Maps the stored integer paging style onto the grid. Any value other than the two known
		/// styles leaves the grid's style as it was, and the page is applied only when a page
		/// number exists and the grid has an active paginator.
		/// </summary>
		public virtual void SetGridState()
		{
			if (Model.CurrentPagingStyle.Value == (int)Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Paginator)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Paginator);
			}
			else if (Model.CurrentPagingStyle.Value == (int)Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.RowPaginator)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.RowPaginator);
			}
			if (Model.PageNumber.Value.HasValue && this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
				// Page size is read from the DefaultGridPageSize app setting on each call;
				// int.Parse throws if that setting is missing or not numeric.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
		}

		#endregion

		#region Support Methods

		/// <summary>
		/// Updates before rendering, so the written widget reflects the current advanced-search
		/// flag.
		/// </summary>
		protected virtual void ResetSearchWidget()
		{
			UpdateSearchWidget();
			WriteSearchWidget();
		}

		/// <summary>
		/// Updates the search widget.
		/// </summary>
		protected virtual void UpdateSearchWidget()
		{
			// Reading .Value on a null nullable throws, so the advanced flag must be set first,
			// for example by SetCommonDefaultModelValues.
			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
		}

		/// <summary>
		/// Writes the search widget.
		/// </summary>
		protected virtual void WriteSearchWidget()
		{
			using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(writer);
			}
		}
		/// <summary>
		/// Writes the grid title.
		/// </summary>
		protected virtual void WriteGridTitleFields()
		{
			// Output order matches call order: the title spans are written first, then the
			// friendly search text.
			using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Render(writer);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Render(writer);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Render(writer);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Render(writer);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Render(writer);
			}
		}

		/// <summary>
		/// Sets the model default values that are common to all actions.
		/// </summary>
		protected virtual void SetCommonDefaultModelValues()
		{
			// Defaults fill only missing values and never overwrite ones already posted back.
			if (!Model.DisplayAdvancedParams.HasValue)
			{
				Model.DisplayAdvancedParams.Value = false;
			}
			if (!Model.StartIndex.HasValue)
			{
				// Start and end indexes form a one-based row window. With a page size of 20, the
				// default window is rows 1 to 20.
				Model.StartIndex.Value = 1;
			}
			if (!Model.EndIndex.HasValue)
			{
				Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
			if (!Model.PageNumber.Value.HasValue)
			{
				// Page numbers used here are zero-based, so 0 is the first page, matching
				// RefreshMatchingResultsGrid(0) after a bulk action.
				Model.PageNumber.Value = 0;
			}
		}

		/// <summary>
		/// Runs the given delegate with a service proxy and the selected ids, then rebuilds and
		/// writes the grid and queues a message. With nothing selected, it queues only the warning
		/// and makes no service call.
		/// </summary>
		protected virtual ActionResult InvokeMultipleAdministrativeDossierTemplateService(ServiceInvoker del, string successMsg, string warningMsg)
		{           			
			if (Model.AdministrativeDossierTemplatesSelected.HasValue)
			{
				NodeBase<AdministrativeDossierTemplateSearchQueryQueryResultSetModelValueNode> selectedValues;
				CustomList<long> ids;
				GetSelectedAdministrativeDossierTemplates(out ids, out selectedValues);
				using (AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativedocumentsServiceClient proxy = new AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativedocumentsServiceClient())
				{
					// The proxy is disposed when this block ends, so the delegate must finish its
					// work before returning.
					del(proxy, ids);
				}
				// Clearing the selection and nulling both indexes makes FillQueryParameters fall
				// back to row 1 and the default page size. The refreshed search therefore starts
				// from the first page.
				Model.AdministrativeDossierTemplatesSelected.Value.ClearChildNodes();
				Model.StartIndex.Value = null;
				Model.EndIndex.Value = null;
				// Passing false replaces the previous results instead of handing them to the
				// adapter.
				this.PerformSearch(false);
				this.RefreshMatchingResultsGrid(0);
				this.RefreshMessagePanel(MessageType.Info, successMsg);
			}
			else
				this.RefreshMessagePanel(MessageType.Warning, warningMsg);

			// An empty result is returned because all HTML has already been written to the
			// response output.
			return new EmptyResult();
		}

		/// <summary>
		/// The length check applies only when SimpleSearchMinCharacters is positive. In advanced
		/// mode, a search fails only if words are given and are too short; in simple mode, missing
		/// words also fail. With a minimum of 3, simple mode with "ab" is rejected, while advanced
		/// mode with no words passes.
		/// </summary>
		protected virtual bool ValidateSearchModel()
		{
			if (CommonSettings.SimpleSearchMinCharacters > 0)
			{

				if (((Model.DisplayAdvancedParams.Value.GetValueOrDefault()) && Model.SearchCriteria.Value.AllWords2Search.HasValue && 

					Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters) ||

					(!Model.DisplayAdvancedParams.Value.GetValueOrDefault() && (!Model.SearchCriteria.Value.AllWords2Search.HasValue ||

					Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)))
				{
					return false;
				}
			}
			return true;
		}

		protected virtual void FillQueryParameters(AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateSearchQueryQueryParametersDataContract queryPrms)
		{
			if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
			{
				// Free-text words are passed trimmed but without wildcards.
				queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
			}
			// Name, description, country and state filters apply only when a folder is selected or
			// advanced mode is on.
			if (this.Model.SelectedFolder.HasValue || (this.Model.DisplayAdvancedParams.HasValue && this.Model.DisplayAdvancedParams.Value.Value))
			{
				if (Model.SearchCriteria.Value.Name.HasValue)
				{
					// Values are trimmed and wrapped in percent signs; for example, " tax "
					// becomes "%tax%".
					queryPrms.Name = String.Format("%{0}%", Model.SearchCriteria.Value.Name.Value.Trim());
				}
				if (Model.SearchCriteria.Value.Description.HasValue)
				{
					queryPrms.Description = String.Format("%{0}%", Model.SearchCriteria.Value.Description.Value.Trim());
				}
				
				
				if (Model.SearchCriteria.Value.Country.HasValue)
				{
					queryPrms.Country = String.Format("%{0}%", Model.SearchCriteria.Value.Country.Value.Trim());
				}
				
				// State is copied even when the criterion holds no value.
				queryPrms.State = Model.SearchCriteria.Value.State.Value;
			}
			// The perspective runs after the criteria and overrides any state chosen above.
			// Activate lists inactive templates and Deactivate lists active ones, so only
			// templates the action can change are shown.
			if (this.Model.CurrentPerspective == AdministrativeDossierTemplateManagementBulkActionPerspectiveEnum.Activate) {
				queryPrms.State =  Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Inactive;
			} else if (this.Model.CurrentPerspective == AdministrativeDossierTemplateManagementBulkActionPerspectiveEnum .Deactivate) {
				queryPrms.State = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Active;
			}
			queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;			
			// Missing indexes fall back to row 1 and the configured page size, the same window
			// that SetCommonDefaultModelValues sets.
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
				queryPrms.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}						
		}
			
		/// <summary>
		/// The steps run in a fixed order: store the page number, ensure the elements exist, apply
		/// paging, then render. SetGridState needs both the built grid and the new page number
		/// before rendering.
		/// </summary>
		protected virtual void RefreshMatchingResultsGrid(int pageNumber)
		{
			UpdateCurrentContextUrl();
			Model.PageNumber.Value = pageNumber;			
			InitializeFieldsPartial();
			SetGridState();
			using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(writer);
			}			
		}		

		protected virtual void InitializeFieldsPartial()		
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblForm == null)
			{
				// The form is built at most once per controller instance; later calls reuse the
				// existing elements.
				this.InitializeMainTableRowMiddleCell1FormElement();
			}
		}

		protected virtual void WriteFieldsPartial()
        {			
			using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				// Assumes the form was built first, for example through InitializeFieldsPartial; a
				// null form fails here.
				this._tblMainTableTrRowMiddleTdCell1TblForm.Render(writer);
			}
		}

		protected virtual void RefreshMessagePanel(MessageType msgType, string msgText)
		{
			// Messages are only collected here, not written to the response.
			Messages.Add(new MVCViewMessage { MessageType = msgType, Text = msgText });			
		}
			
		protected virtual void PerformSearch(bool mantainPreviousValues)
		{
			// The executed flag is set even when validation later rejects the parameters and no
			// query runs.
			Model.SearchExecuted.Value = true;
			using (AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativedocumentsServiceClient proxy = new AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativedocumentsServiceClient())
			{
				CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateSearchQueryQueryResultSetDataContract> result = null;
				AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateSearchQueryRequestMessage msgRequest = new AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateSearchQueryRequestMessage(UserContext.CurrentUserContext);
				msgRequest.QueryParameters = new AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateSearchQueryQueryParametersDataContract();
				this.FillQueryParameters(msgRequest.QueryParameters);
				// If the parameters are rejected, MatchingResult keeps its previous value.
				if (this.ValidateSearchParameters(msgRequest.QueryParameters))
				{
					AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateSearchQueryResponseMessage msgReply = proxy.AdministrativeDossierTemplateSearchQuery(msgRequest);
					result = msgReply.QueryResult;
					if (!mantainPreviousValues)
					{
						Model.MatchingResult.Value = AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativedocumentsModelsAdapter.Transform(null, result);
					}
					else
					{
						// When previous values are kept, the current MatchingResult is passed to
						// the adapter instead of null.
						Model.MatchingResult.Value = AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativedocumentsModelsAdapter.Transform(Model.MatchingResult.Value, result);
					}
				}								
			}
		}

		#endregion

	}
}
