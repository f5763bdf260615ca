/*
 * Builds ad zone search requests from the controller's model and writes grid, title and search
 * widget markup straight into the HTTP response for bulk activate, deactivate and delete screens.
 * FillInitModelRequestMessage and FillQueryParameters turn the current perspective into a state
 * filter and copy the model's criteria, ordering and row window into a search data contract.
 * InvokeMultipleAdZoneService hands the selected ids to a caller-supplied delegate with an
 * AdvertisingServiceClient, then clears the selection, searches again, re-renders the grid at page
 * 0 and queues a message. The row window and page size depend on the DefaultGridPageSize app
 * setting, which is parsed as an Int32 wherever it is needed.
 */
using System;
using System.Web.UI;
using System.Collections.Generic;
using System.Web.UI.HtmlControls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Generated;
using Fenlalio.CommonLibrary.Services.Contracts;
using System.Configuration;
using System.Xml.XPath;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Enums;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Util;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.AppState;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.Logging;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.Common.Security;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Security;
using AlneDex.Mvc.Community.Common;
using AlneDex.Mvc.Community.Common.Controllers;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Generated;
using System.Web.UI;
using AlneDex.CertificateValidator.Client;
using AlneDex.Mvc.Community.Advertising.Models.Generated;
using AlneDex.Services.Community.Contracts.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Utils;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Linq;
using AlneDex.Services.Community.Contracts.Advertising.Generated;
using AlneDex.Services.Community.Contracts.Advertising;
using AlneDex.Mvc.Community.Advertising.Models;
using System.Web.Security;
using System.ServiceModel;
using StarterSTSLib;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    /// <summary>
    /// The base class for the <see cref="AdZoneManagementBulkActionController"/> class.
    /// </summary>
    public abstract partial class AdZoneManagementBulkActionControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Advertising.Models.AdZoneManagementBulkActionModel>
    {
		/// <summary>
		/// Protected method for filling the request message of type <see cref = "AlneDex.Services.Community.Contracts.Advertising.Generated.InitAdZoneManagementBulkActionModelRequestMessageGenerated"/> with data based on the <see cref="AdZoneManagementBulkActionController"/> controller.
		/// </summary>
        protected virtual void FillInitModelRequestMessage (AlneDex.Services.Community.Contracts.Advertising.InitAdZoneManagementBulkActionModelRequestMessage req)
        {
			// Starts from a new parameter object, so nothing from an earlier request carries over.
			// Activate and Delete search zones in the INSTANCE state and Deactivate searches
			// ACTIVE ones; any other perspective leaves State unset.
			req.InitialSearchParameters = new AlneDex.Services.Community.Contracts.Advertising.AdZoneSearchQueryParametersDataContract();
			
			if (this.Model.CurrentPerspective == AlneDex.Mvc.Community.Advertising.Models.AdZoneManagementBulkActionPerspectiveEnum.Activate)

			{
				req.InitialSearchParameters.State = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.INSTANCE;
			
			}
			else if (this.Model.CurrentPerspective == AlneDex.Mvc.Community.Advertising.Models.AdZoneManagementBulkActionPerspectiveEnum.Deactivate)

			{
				req.InitialSearchParameters.State = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.ACTIVE;
			
			}
			else if (this.Model.CurrentPerspective == AlneDex.Mvc.Community.Advertising.Models.AdZoneManagementBulkActionPerspectiveEnum.Delete)

			{
				req.InitialSearchParameters.State = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.INSTANCE;
			
			}
					
			// Adds the text criteria, ordering and row window, and sets State again from the same
			// perspective mapping.
			FillQueryParameters(req.InitialSearchParameters);
        }

		/// <summary>
		/// Protected method for updating the state of the <see cref="AdZoneManagementBulkActionController"/> controller's model values for the Grid Title view elements.
		/// </summary>
        protected void SetUpGridTitle()
        {
            // Gives four of the title spans a newly constructed StringValueWrapper as their text;
            // the main grid title span is not touched here.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
        }

		/// <summary>
		/// Method for updating the grid's state for the current view's grid.
		/// </summary>
        public virtual void SetGridState()
        {
            // A paging style value of 0 selects Pageable and 1 selects Scrollable; any other value
            // leaves the grid's current style unchanged.
            if (this.Model.CurrentPagingStyle.Value == 0)
            {
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.
                Pageable);
            }
            else if (this.Model.CurrentPagingStyle.Value == 1)
            {
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.
                Scrollable);
            }
            // The page is applied only when the model holds a page number and the grid has an
            // active paginator, so the style call above runs first.
            if ((this.Model.PageNumber.Value != null) && (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = this.Model.PageNumber.Value.Value;
                // Int32.Parse throws if the DefaultGridPageSize setting is missing or not a whole
                // number, and the same applies in the other places that read it.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }

		/// <summary>
		/// Method for re-initializing the state of the <see cref="AdZoneManagementBulkActionController"/> controller in between requests, and before the search filter form is rendered again
		/// </summary>
        protected virtual void ResetSearchWidget()
        {
            // The flag is updated before rendering so the widget's markup reflects the model's
            // current advanced-search choice.
            UpdateSearchWidget();
            WriteSearchWidget();
        }

		/// <summary>
		/// Method for updating the state of the <see cref="AdZoneManagementBulkActionController"/> controller's values for the Search Widget's view elements.
		/// </summary>
        protected virtual void UpdateSearchWidget()
        {
            // Reading .Value.Value throws when DisplayAdvancedParams holds no value;
            // SetCommonDefaultModelValues sets it to false when it is missing.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
        }

		/// <summary>
		/// Method for updating the UI state of the <see cref="AdZoneManagementBulkActionController"/> controller's Search Widget view element(s).
		/// </summary>
        protected virtual void WriteSearchWidget()
        {
            using (HtmlTextWriter _rw = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            { _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(_rw); }
        }

		/// <summary>
		/// Method for rendering the view's Grid Title view element(s).
		/// </summary>
        protected virtual void WriteGridTitleFields()
        {
			
            // The spans are written in this fixed order: filtering-over, grid title, quick search
            // title, advanced search title, title end, then the friendly search result text.
            // Changing the order changes the emitted markup.
            using (HtmlTextWriter _rw = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
            { this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Render(_rw); }
            { this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(_rw); }
            { this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Render(_rw); }
            { this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Render(_rw); }
            { this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Render(_rw); }
            { this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Render(_rw); }
            }
        
        }

		/// <summary>
		/// Method for updating the state of some default model values shared by multiple controllers in the solution.
		/// </summary>
        protected virtual void SetCommonDefaultModelValues()
        {
            // Only missing values get defaults, so values already in the model are kept. For
            // example, with a page size setting of 20 an empty model gets rows 1 to 20 and page 0.
            if (!this.Model.DisplayAdvancedParams.HasValue)
            {
                this.Model.DisplayAdvancedParams.Value = false;
            }
            if (!this.Model.StartIndex.HasValue)
            {
                this.Model.StartIndex.Value = 1;
            }
            if (!this.Model.EndIndex.HasValue)
            {
                this.Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            // Unlike the checks above, this one tests the inner nullable value rather than the
            // wrapper's HasValue.
            if (!this.Model.PageNumber.Value.HasValue)
            {
                this.Model.PageNumber.Value = 0;
            }
        }

		/// <summary>
		/// Protected method for invoking services against the selected matches in the Search Grid - generic pattern
		/// </summary>
		protected virtual ActionResult InvokeMultipleAdZoneService(ServiceInvoker del, String successMsg, string warningMsg)
		{
			// The service runs only when the selection node has a value; otherwise just the
			// warning message is queued and the grid is not refreshed.
			if (this.Model.AdZonesSelected.HasValue)
			{
				NodeBase<AdZoneSearchQueryResultSetModelValueNode> srch;
				CustomList<System.Int64> ids;
				// Fills ids with the selected zone identifiers; only ids is passed to the
				// delegate.
				GetSelectedAdZones(out ids,out srch);


				// A client is created for each call and disposed by the using block once the
				// delegate returns.
				using (AdvertisingServiceClient client = new AdvertisingServiceClient())
				{
					del(client, ids);
				}
				
				// The selection is cleared and both index bounds are set to null before the new
				// search. In FillQueryParameters a missing index becomes 1 or the page size, while
				// an index that is present but null becomes a null bound.
				this.Model.AdZonesSelected.Value.ClearChildNodes();
				this.Model.StartIndex.Value = null;
				this.Model.EndIndex.Value = null;
				PerformSearch(false);
				int pageNumber = 0;
				// The results are always re-rendered from page 0 after a bulk action.
				RefreshMatchingResultsGrid(pageNumber);
				RefreshMessagePanel(MessageType.Success, successMsg);
			}else{		
				RefreshMessagePanel(MessageType.Warning, warningMsg);			
			}
			// Returns an EmptyResult because all markup has already been written directly to the
			// response.
			return new EmptyResult();
		}

		/// <summary>
		/// Protected method for validating user search criteria from the Search View.	
		/// </summary>
		protected virtual bool ValidateSearchModel()
		{
			// Validation applies only when a positive minimum length is configured; at 0 or below
			// every search passes.
			if (Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters > 0)
			{
				// In advanced mode the words may be absent but must meet the minimum length if
				// given. In simple mode they are required and must meet it. With a minimum of 3,
				// advanced "ab" fails, advanced with no words passes, simple with no words fails,
				// and "abc" passes in either mode.
				if (this.Model.DisplayAdvancedParams.Value.GetValueOrDefault() && this.Model.SearchCriteria.Value.AllWords2Search.HasValue && this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters
				 || !this.Model.DisplayAdvancedParams.Value.GetValueOrDefault() && (!this.Model.SearchCriteria.Value.AllWords2Search.HasValue || this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters))
				{
					return false;
				}
			}

			return true;
		}
		
		/// <summary>
		/// Protected method for filling the parameters for the search service from the <see cref="AdZoneManagementBulkActionModel"/> model.
		/// </summary>
		protected virtual void FillQueryParameters(AlneDex.Services.Community.Contracts.Advertising.AdZoneSearchQueryParametersDataContract queryPrms)
		{ 
			if (this.Model.SearchCriteria.Value.AllWords2Search.HasValue)
			{
				// Only trimmed text is sent, so " spring " becomes "spring".
				queryPrms.AllWords2Search = 
				((System.String)(this.Model.SearchCriteria.Value.AllWords2Search.Value.Trim())); 
			}
			// The name, size and type criteria apply only when a folder is selected or advanced
			// parameters are shown; && binds tighter than ||, so the flag must both exist and be
			// true.
			if (this.Model.SelectedFolder.HasValue || this.Model.DisplayAdvancedParams.HasValue && this.Model.DisplayAdvancedParams.Value.Value)
			{
				if (this.Model.SearchCriteria.Value.Name.HasValue)
				{
					// The trimmed name is wrapped in percent signs, so " top " becomes "%top%";
					// AllowedTypes below is treated the same way.
					queryPrms.Name = 
					((System.String)(string.Format("%{0}%", this.Model.SearchCriteria.Value.Name.Value.Trim()))); 
				}
				// The width and height bounds are copied as they are, including nulls, so unset
				// bounds reach the service as null.
				queryPrms.MinimumWidth = 
				((System.Int32?)(this.Model.SearchCriteria.Value.MinimumWidth.Value)); 
				queryPrms.MaximumWidth = 
				((System.Int32?)(this.Model.SearchCriteria.Value.MaximumWidth.Value)); 
				queryPrms.MinimumHeight = 
				((System.Int32?)(this.Model.SearchCriteria.Value.MinimumHeight.Value)); 
				queryPrms.MaximumHeight = 
				((System.Int32?)(this.Model.SearchCriteria.Value.MaximumHeight.Value)); 
				if (this.Model.SearchCriteria.Value.AllowedTypes.HasValue)
				{
					queryPrms.AllowedTypes = 
					((System.String)(string.Format("%{0}%", this.Model.SearchCriteria.Value.AllowedTypes.Value.Trim()))); 
				}
			}
			// Same perspective-to-state mapping as in FillInitModelRequestMessage; the two must
			// stay in step or the initial load and later searches would filter different states.
			if (this.Model.CurrentPerspective == AlneDex.Mvc.Community.Advertising.Models.AdZoneManagementBulkActionPerspectiveEnum.Activate)

			{
				queryPrms.State = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.INSTANCE;
			}
			else if (this.Model.CurrentPerspective == AlneDex.Mvc.Community.Advertising.Models.AdZoneManagementBulkActionPerspectiveEnum.Deactivate)

			{
				queryPrms.State = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.ACTIVE;
			}
			else if (this.Model.CurrentPerspective == AlneDex.Mvc.Community.Advertising.Models.AdZoneManagementBulkActionPerspectiveEnum.Delete)

			{
				queryPrms.State = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.INSTANCE;
			}
			queryPrms.OrderParam = 
			((AlneDex.Services.Community.Contracts.Advertising.AdZoneSearchOrderParamDataContract?)(this.Model.SearchCriteria.Value.OrderParam.Value)); 
			if (this.Model.StartIndex.HasValue)
			{
				// A present start index is widened to Int64, so 21 becomes 21L; a present but null
				// value gives a null StartIdx, and a missing one falls back to row 1.
				queryPrms.StartIdx = 
				((System.Int64?)(this.Model.StartIndex.Value == null?((System.Int64?)null):new System.Int64?((System.Int64)this.Model.StartIndex.Value.GetValueOrDefault()))); 
			}
			else
			{
				queryPrms.StartIdx = 
				((System.Int64?)(1)); 
			}
			if (this.Model.EndIndex.HasValue)
			{
				queryPrms.EndIdx = 
				((System.Int64?)(this.Model.EndIndex.Value == null?((System.Int64?)null):new System.Int64?((System.Int64)this.Model.EndIndex.Value.GetValueOrDefault()))); 
			}
			else
			{
				// With no end index the bound is the configured page size, so a setting of "20"
				// gives an EndIdx of 20L.
				queryPrms.EndIdx = 
				((System.Int64?)(System.Int64)Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"])); 
			}
		}

		/// <summary>
		/// Protected method for re-populating the search grid with matching results. 
		/// </summary>
		protected virtual void RefreshMatchingResultsGrid(int pageNumber)
		{
            // The order matters: the context URL is updated, the page number is stored, the form
            // elements are created if needed, the grid state is applied, and then only the grid
            // title and grid are rendered.
            this.UpdateCurrentContextUrl();
			this.Model.PageNumber.Value = pageNumber;
			// Must run before SetGridState, which reads the grid element that this initialization
			// creates.
			InitializeFieldsPartial();
			SetGridState();
			using (HtmlTextWriter _rw = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
			{
            { this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(_rw); }
            { _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(_rw); }
			}
		}

		/// <summary>
		/// Protected method for initializing view elements.
		/// </summary>
		protected virtual void InitializeFieldsPartial()
		{
			// The form is built lazily the first time it is needed, and later calls reuse the
			// existing element tree.
			if(_tblMainTableTrRowMiddleTdCell1TblForm == null)
			{
			   InitializeMainTableRowMiddleCell1FormElement();
			}
		}

		/// <summary>
		/// Protected method for writing view elements.
		/// </summary>
		protected virtual void WriteFieldsPartial()
		{
			// Renders the whole form, grid and widgets included, to the response in one pass.
			using (HtmlTextWriter _rw = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
			{ _tblMainTableTrRowMiddleTdCell1TblForm.Render(_rw); }
		}

		/// <summary>
		/// Method for displaying various messages in the solution's common Message Panels.
		/// </summary>
        protected virtual void RefreshMessagePanel(MessageType msgType, String msgText)
        {			
			// Messages accumulate in the list, so several calls during one request all appear
			// together.
			this.Messages.Add(new MVCViewMessage(){MessageType = msgType, Text = msgText});
        }
    } // Class AdZoneManagementBulkActionControllerGenerated
} // Namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
